// Stand-in for one client connection to the conferencing server (ConferenceServer.cs): each SDK
// stand-in is one, and a remote party in tests and in the example is a plain one, driven directly.
using System;
using System.Collections.Generic;

namespace Stubs.Server
{
    public sealed class ServerClient
    {
        readonly Action<ServerEvent> onEvent;
        volatile bool connected;

        /// <summary>onEvent receives what the server sends, on the server's thread, in order.</summary>
        public ServerClient (ConferenceServer server, Action<ServerEvent> onEvent)
        {
            Server = server;
            this.onEvent = onEvent;
        }

        public ConferenceServer Server { get; }

        public bool IsConnected => connected;

        /// <summary>The id ("user@host") while logged in, else null.</summary>
        public string Id { get; internal set; }

        public string Name { get; internal set; }

        /// <summary>The server's id for this login.</summary>
        public string SessionId { get; internal set; }

        public bool IsLoggedIn => Id != null;

        internal void Deliver (ServerEvent e)
        {
            if (connected)
                onEvent (e);
        }

        public void Connect ()
        {
            connected = true;
            Server.Connect (this);
        }

        /// <summary>Leaves the server without a word; nothing it sends afterwards arrives.</summary>
        public void Disconnect ()
        {
            connected = false;
            Server.Disconnect (this);
        }

        /// <summary>False when not connected; the outcome arrives as a Login event.</summary>
        public bool Login (string user, string password)
        {
            if (!connected)
                return false;
            Server.Login (this, user, password);
            return true;
        }

        public bool Logout () => connected && Server.Logout (this);

        public bool Call (string target) => connected && Server.Call (this, target);

        public bool Answer (bool accept) => connected && Server.Answer (this, accept);

        /// <summary>Joins, or creates with the PIN if given; false when the conference asks for a PIN.</summary>
        public bool Join (string conference, string pin = null) => connected && Server.Join (this, conference, pin);

        public bool Hangup (bool forAll) => connected && Server.Hangup (this, forAll);

        public bool InConference => connected && Server.InConference (this);

        /// <summary>The conference this client is in, or null.</summary>
        public ConferenceInfo Conference => connected ? Server.ConferenceOf (this) : null;

        /// <summary>True when someone got the message.</summary>
        public bool Chat (string to, string text) => connected && Server.Chat (this, to, text);

        public bool RequestRecord (string userId) => connected && Server.RequestRecord (this, userId);

        public bool AnswerRecord (bool accept, string userId) => connected && Server.AnswerRecord (this, accept, userId);

        public UserStatus StatusOf (string userId) => Server.GetStatus (userId);

        public string NameOf (string userId) => Server.NameOf (userId);

        /// <summary>Every user the server knows but this one, with their status.</summary>
        public IReadOnlyList<(string Id, UserStatus Status)> Contacts => Server.Contacts (this);
    }
}
