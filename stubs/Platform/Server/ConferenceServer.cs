// Stand-in for the conferencing server that both SDK stand-ins talk to, in process: one server per
// address, nothing opens a socket. Requests change its state at once; what it sends a client goes
// out on the server's own thread, in the order things happen, as a network would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;

namespace Stubs.Server
{
    public enum UserStatus
    {
        Unknown,
        Offline,
        Online,
        Busy,
    }

    public enum ServerEventKind
    {
        ServerStatus,
        Login,
        Logout,
        UserStatus,
        ContactList,
        Invite,
        Accept,
        Reject,
        RejectTimeout,
        ConferenceStart,
        ConferenceEnd,
        Chat,
        RecordRequest,
        RecordAnswer,
        PasswordRequired,
        WrongPassword,
    }

    /// <summary>
    /// What the server sends a client. UserId and UserName name the other party (or, for Login, the
    /// client itself); Ok carries a yes or no; Text is the server's host or a chat message.
    /// </summary>
    public sealed record ServerEvent (ServerEventKind Kind, string UserId = null, string UserName = null, bool Ok = false,
        string Text = null, string To = null, int Port = 0, UserStatus Status = UserStatus.Unknown);

    /// <summary>A conference as its participants see it.</summary>
    public sealed record ConferenceInfo (string Name, string Owner, DateTimeOffset Started, IReadOnlyList<string> Members);

    public sealed class ConferenceServer
    {
        public const string DefaultHost = "localhost";
        public const int DefaultPort = 4307;

        static readonly Dictionary<string, ConferenceServer> servers = new Dictionary<string, ConferenceServer> ();

        sealed class User
        {
            public string Id, Name;
            public ServerClient Client;
            public Conference Conference;
            public User Inviter;
        }

        sealed class Conference
        {
            public string Name, Pin, Owner;
            public DateTimeOffset Started;
            public readonly List<User> Members = new List<User> ();
        }

        readonly object gate = new object ();
        readonly Dictionary<string, User> users = new Dictionary<string, User> ();
        readonly Dictionary<string, Conference> conferences = new Dictionary<string, Conference> ();
        readonly BlockingCollection<Action> outbox = new BlockingCollection<Action> ();
        int conferenceCount, sessionCount;

        ConferenceServer (string host, int port)
        {
            Host = host;
            Port = port;
            new Thread (() => {
                foreach (var send in outbox.GetConsumingEnumerable ())
                    send ();
            }) { IsBackground = true, Name = "server " + host }.Start ();
        }

        public string Host { get; }

        public int Port { get; }

        /// <summary>The server at an address; the first call for an address creates it.</summary>
        public static ConferenceServer At (string host, int port)
        {
            lock (servers) {
                var key = host + ":" + port;
                if (!servers.TryGetValue (key, out var server))
                    servers [key] = server = new ConferenceServer (host, port);
                return server;
            }
        }

        /// <summary>
        /// The first server of a server list: a JSON array of "host[:port]" strings, or one bare
        /// "host[:port]"; null or empty gives the default server.
        /// </summary>
        public static ConferenceServer ForList (string serverList)
        {
            var entry = serverList?.Trim ();
            if (entry != null && entry.StartsWith ("["))
                entry = JsonSerializer.Deserialize<string[]> (entry).FirstOrDefault ();
            if (string.IsNullOrWhiteSpace (entry))
                return At (DefaultHost, DefaultPort);
            int colon = entry.LastIndexOf (':');
            return colon < 0 ? At (entry, DefaultPort) : At (entry.Substring (0, colon), int.Parse (entry.Substring (colon + 1)));
        }

        void Send (ServerClient client, ServerEvent e)
        {
            if (client != null)
                outbox.Add (() => client.Deliver (e));
        }

        void SendOthers (User user, ServerEvent e)
        {
            foreach (var u in users.Values)
                if (u != user && u.Client != null)
                    Send (u.Client, e);
        }

        static UserStatus StatusOf (User u)
            => u == null ? UserStatus.Unknown : u.Client == null ? UserStatus.Offline : u.Conference != null ? UserStatus.Busy : UserStatus.Online;

        void AnnounceStatus (User user) => SendOthers (user, new ServerEvent (ServerEventKind.UserStatus, user.Id, user.Name, Status: StatusOf (user)));

        internal void Connect (ServerClient client) => Send (client, new ServerEvent (ServerEventKind.ServerStatus, Ok: true, Text: Host, Port: Port));

        internal void Disconnect (ServerClient client)
        {
            lock (gate) {
                var user = UserOf (client);
                if (user != null)
                    SignOut (user);
            }
        }

        User UserOf (ServerClient client) => client.Id == null ? null : users.GetValueOrDefault (client.Id) is User u && u.Client == client ? u : null;

        internal void Login (ServerClient client, string user, string password)
        {
            lock (gate) {
                if (string.IsNullOrEmpty (user) || string.IsNullOrEmpty (password)) {
                    Send (client, new ServerEvent (ServerEventKind.Login, Ok: false));
                    return;
                }
                var id = user + "@" + Host;
                if (!users.TryGetValue (id, out var u))
                    users [id] = u = new User { Id = id, Name = user };
                if (u.Client != null && u.Client != client)
                    SignOut (u);
                u.Client = client;
                client.Id = id;
                client.Name = user;
                client.SessionId = Host + "-" + (++sessionCount);
                Send (client, new ServerEvent (ServerEventKind.Login, id, user, Ok: true));
                AnnounceStatus (u);
                SendOthers (u, new ServerEvent (ServerEventKind.ContactList));
            }
        }

        internal bool Logout (ServerClient client)
        {
            lock (gate) {
                var user = UserOf (client);
                if (user == null)
                    return false;
                var c = user.Client;
                SignOut (user);
                Send (c, new ServerEvent (ServerEventKind.Logout));
                return true;
            }
        }

        void SignOut (User user)
        {
            Leave (user, false);
            user.Client.Id = user.Client.Name = user.Client.SessionId = null;
            user.Client = null;
            AnnounceStatus (user);
        }

        internal UserStatus GetStatus (string id)
        {
            lock (gate)
                return StatusOf (id == null ? null : users.GetValueOrDefault (id));
        }

        internal string NameOf (string id)
        {
            lock (gate)
                return id != null && users.TryGetValue (id, out var u) ? u.Name : id;
        }

        internal IReadOnlyList<(string Id, UserStatus Status)> Contacts (ServerClient client)
        {
            lock (gate)
                return users.Values.Where (u => u.Id != client.Id).Select (u => (u.Id, StatusOf (u))).ToList ();
        }

        internal bool InConference (ServerClient client)
        {
            lock (gate)
                return UserOf (client)?.Conference != null;
        }

        internal ConferenceInfo ConferenceOf (ServerClient client)
        {
            lock (gate) {
                var c = UserOf (client)?.Conference;
                return c == null ? null : new ConferenceInfo (c.Name, c.Owner, c.Started, c.Members.Select (u => u.Id).ToList ());
            }
        }

        internal bool Call (ServerClient client, string target)
        {
            lock (gate) {
                var caller = UserOf (client);
                if (caller == null || string.IsNullOrEmpty (target))
                    return false;
                if (!users.TryGetValue (target, out var callee))
                    return JoinLocked (caller, target);
                switch (StatusOf (callee)) {
                case UserStatus.Online:
                    callee.Inviter = caller;
                    Send (callee.Client, new ServerEvent (ServerEventKind.Invite, caller.Id, caller.Name));
                    break;
                case UserStatus.Busy:
                    Send (client, new ServerEvent (ServerEventKind.Reject, callee.Id, callee.Name));
                    break;
                default:
                    Send (client, new ServerEvent (ServerEventKind.RejectTimeout, callee.Id, callee.Name));
                    break;
                }
                return true;
            }
        }

        internal bool Answer (ServerClient client, bool accept)
        {
            lock (gate) {
                var callee = UserOf (client);
                var caller = callee?.Inviter;
                if (caller == null)
                    return false;
                callee.Inviter = null;
                if (caller.Client == null)
                    return false;
                if (!accept) {
                    Send (caller.Client, new ServerEvent (ServerEventKind.Reject, callee.Id, callee.Name));
                    return true;
                }
                Send (caller.Client, new ServerEvent (ServerEventKind.Accept, callee.Id, callee.Name));
                var name = "call" + (++conferenceCount) + "@" + Host;
                JoinLocked (caller, name);
                JoinLocked (callee, name);
                return true;
            }
        }

        /// <summary>
        /// Joins a conference, creating it (with the PIN, if given) when there is none of that name.
        /// A conference created with a PIN asks a joiner without it for the PIN, and refuses a wrong one.
        /// </summary>
        internal bool Join (ServerClient client, string conference, string pin)
        {
            lock (gate) {
                var user = UserOf (client);
                if (user == null || string.IsNullOrEmpty (conference))
                    return false;
                if (conferences.TryGetValue (conference, out var c) && c.Pin != null && c.Pin != pin) {
                    Send (client, new ServerEvent (pin == null ? ServerEventKind.PasswordRequired : ServerEventKind.WrongPassword, Text: conference));
                    return false;
                }
                return JoinLocked (user, conference, pin);
            }
        }

        bool JoinLocked (User user, string name, string pin = null)
        {
            Leave (user, false);
            if (!conferences.TryGetValue (name, out var conference))
                conferences [name] = conference = new Conference { Name = name, Pin = pin, Owner = user.Id, Started = DateTimeOffset.UtcNow };
            conference.Members.Add (user);
            user.Conference = conference;
            Send (user.Client, new ServerEvent (ServerEventKind.ConferenceStart, Text: name));
            AnnounceStatus (user);
            return true;
        }

        internal bool Hangup (ServerClient client, bool forAll)
        {
            lock (gate) {
                var user = UserOf (client);
                return user?.Conference != null && Leave (user, forAll);
            }
        }

        /// <summary>Ends the conference for the user, and for everyone when forAll or when one would be left alone.</summary>
        bool Leave (User user, bool forAll)
        {
            var conference = user.Conference;
            if (conference == null)
                return false;
            var leaving = forAll || conference.Members.Count <= 2 ? conference.Members.ToList () : new List<User> { user };
            foreach (var u in leaving) {
                conference.Members.Remove (u);
                u.Conference = null;
                Send (u.Client, new ServerEvent (ServerEventKind.ConferenceEnd, Text: conference.Name));
                AnnounceStatus (u);
            }
            if (conference.Members.Count == 0)
                conferences.Remove (conference.Name);
            return true;
        }

        /// <summary>Chat to a user, or with an empty recipient to every other participant of the sender's conference.</summary>
        internal bool Chat (ServerClient client, string to, string text)
        {
            lock (gate) {
                var sender = UserOf (client);
                if (sender == null)
                    return false;
                var recipients = string.IsNullOrEmpty (to)
                    ? sender.Conference?.Members.Where (u => u != sender).ToList () ?? new List<User> ()
                    : users.Values.Where (u => u.Id == to && u.Client != null).ToList ();
                foreach (var u in recipients)
                    Send (u.Client, new ServerEvent (ServerEventKind.Chat, sender.Id, sender.Name, Text: text, To: to ?? ""));
                return recipients.Count > 0;
            }
        }

        internal bool RequestRecord (ServerClient client, string userId)
        {
            lock (gate) {
                var asker = UserOf (client);
                var target = userId == null ? null : users.GetValueOrDefault (userId);
                if (asker == null || target?.Client == null)
                    return false;
                Send (target.Client, new ServerEvent (ServerEventKind.RecordRequest, asker.Id, asker.Name));
                return true;
            }
        }

        internal bool AnswerRecord (ServerClient client, bool accept, string userId)
        {
            lock (gate) {
                var answerer = UserOf (client);
                var asker = userId == null ? null : users.GetValueOrDefault (userId);
                if (answerer == null || asker?.Client == null)
                    return false;
                Send (asker.Client, new ServerEvent (ServerEventKind.RecordAnswer, answerer.Id, answerer.Name, Ok: accept));
                return true;
            }
        }
    }
}
