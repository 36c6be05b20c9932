// Stand-in for the SDK's Java library: com/dalnotix/sdk/FenvaNor and the managers it hands out. The
// SDK is one client of the server stand-in; its managers are plain state over that client, and what
// the server sends becomes ListenersManager events.
using System;
using System.Collections.Generic;
using System.Linq;
using Stubs.Server;

namespace Stubs.AndroidSdk
{
    [JavaClass ("com/dalnotix/sdk/FenvaNor")]
    internal sealed class FenvaNor
    {
        static readonly FenvaNor instance = new FenvaNor ();

        readonly object gate = new object ();
        ServerClient client;
        string callAfterLogin;
        JavaClass fallbackActivity;
        object application;
        internal readonly List<object> ExtraButtons = new List<object> ();
        internal readonly CallScreenController CallScreen = new CallScreenController ();
        internal FSM.State State = FSM.State.none;

        public static FenvaNor getInstance () => instance;

        /// <summary>The running SDK, or null.</summary>
        internal static FenvaNor Current => instance.client != null ? instance : null;

        internal ServerClient Client => client ?? throw new InvalidOperationException ("FenvaNor is not started.");

        /// <summary>The connection, or null when stopped.</summary>
        internal ServerClient Connection => client;

        internal string NameOf (string id) => client?.NameOf (id);

        public static bool isStarted () => Current != null;

        /// <summary>Drops an instance suffix from a peer id: "bob@video.test/3" gives "bob@video.test".</summary>
        public static string removeInstanceSuffix (string peerId)
        {
            int slash = peerId?.IndexOf ('/') ?? -1;
            return slash < 0 ? peerId : peerId.Substring (0, slash);
        }

        public void registerApp (object application) => this.application = application;

        public JavaClass getFallbackActivity () => fallbackActivity;

        public void setFallbackActivity (JavaClass activity) => fallbackActivity = activity;

        public void addDalnotixListener (object listener) => ListenersManager.getInstance ().attach (listener);

        public void removeDalnotixListener (object listener) => ListenersManager.getInstance ().detach (listener);

        public void start (bool checkPermissions) => start (null, checkPermissions);

        public void start (string serverList, bool checkPermissions)
        {
            lock (gate) {
                client?.Disconnect ();
                ListenersManager.getInstance ().Reset ();
                Connect (serverList);
            }
        }

        void Connect (string serverList)
        {
            client = new ServerClient (ConferenceServer.ForList (serverList), OnServerEvent);
            SetState (FSM.State.connect);
            client.Connect ();
        }

        public void stop ()
        {
            lock (gate) {
                client?.Disconnect ();
                client = null;
                State = FSM.State.none;
                ListenersManager.getInstance ().Reset ();
            }
        }

        /// <summary>Connects to serversList when it names another server, logs in, then calls callToUser if given.</summary>
        internal void ScheduleLogin (string login, string password, string callToUser, string serversList)
        {
            lock (gate) {
                if (!string.IsNullOrEmpty (serversList) && ConferenceServer.ForList (serversList) != Client.Server) {
                    client.Disconnect ();
                    Connect (serversList);
                }
                callAfterLogin = string.IsNullOrEmpty (callToUser) ? null : callToUser;
                client.Login (login, password);
            }
        }

        void SetState (FSM.State state)
        {
            State = state;
            ListenersManager.getInstance ().serverStateChanged (state);
        }

        void OnServerEvent (ServerEvent e)
        {
            var listeners = ListenersManager.getInstance ();
            switch (e.Kind) {
            case ServerEventKind.ServerStatus:
                SetState (FSM.State.login);
                listeners.onServerStatus (e.Ok, e.Text, e.Port);
                break;
            case ServerEventKind.Login:
                if (e.Ok)
                    SetState (FSM.State.normal);
                listeners.onLogin (e.Ok, e.UserId);
                if (!e.Ok)
                    break;
                var call = callAfterLogin;
                callAfterLogin = null;
                if (call != null)
                    client?.Call (call);
                break;
            case ServerEventKind.Logout:
                SetState (FSM.State.login);
                listeners.onLogout ();
                break;
            case ServerEventKind.UserStatus:
                listeners.updateUserStatus (e.UserId, PresenceStatus.Of (e.Status));
                break;
            case ServerEventKind.ContactList:
                listeners.updateContactList ();
                break;
            case ServerEventKind.Invite:
                SetState (FSM.State.wait);
                listeners.onInvite (e.UserId);
                break;
            case ServerEventKind.Accept:
                listeners.onAccept (e.UserId, e.UserName);
                break;
            case ServerEventKind.Reject:
                listeners.reject (e.UserId, e.UserName);
                break;
            case ServerEventKind.RejectTimeout:
                listeners.rejectByTimeout (e.UserId);
                break;
            case ServerEventKind.ConferenceStart:
                audioDeviceController.ConferenceStarted ();
                videoDeviceController.ConferenceStarted ();
                CallScreen.Shown = true;
                SetState (FSM.State.conference);
                listeners.startConference ();
                break;
            case ServerEventKind.ConferenceEnd:
                CallScreen.Shown = false;
                SetState (FSM.State.normal);
                listeners.endConference ();
                break;
            case ServerEventKind.PasswordRequired:
                listeners.onConferencePasswordRequired (e.Text);
                break;
            case ServerEventKind.WrongPassword:
                listeners.onConferenceWrongPassword (e.Text);
                break;
            case ServerEventKind.Chat:
                listeners.onChatMessageReceived (e.UserId, e.UserName, e.Text, e.To);
                break;
            case ServerEventKind.RecordRequest:
                listeners.recordRequest (e.UserId);
                break;
            }
        }

        static readonly ServerManager serverManager = new ServerManager ();
        static readonly ConferenceManager conferenceManager = new ConferenceManager ();
        static readonly ContactsManager contactsManager = new ContactsManager ();
        static readonly ChatManager chatManager = new ChatManager ();
        static readonly VisicallManager visicallManager = new VisicallManager ();
        static readonly AudioDeviceController audioDeviceController = new AudioDeviceController ();
        static readonly VideoDeviceController videoDeviceController = new VideoDeviceController ();
        static readonly ExtraButtonController extraButtonController = new ExtraButtonController ();
        static readonly ParticipantLayoutController participantLayoutController = new ParticipantLayoutController ();
        static readonly CallWindowController callWindowController = new CallWindowController ();

        public static ServerManager getServerManager () => serverManager;

        public static ConferenceManager getConferenceManager () => conferenceManager;

        public static ContactsManager getContactsManager () => contactsManager;

        public static ChatManager getChatManager () => chatManager;

        public static VisicallManager getVisicallManager () => visicallManager;

        public static AudioDeviceController getAudioDeviceController () => audioDeviceController;

        public static VideoDeviceController getVideoDeviceController () => videoDeviceController;

        public static ExtraButtonController getExtraButtonController () => extraButtonController;

        public static ParticipantLayoutController getParticipantLayoutController () => participantLayoutController;

        public static CallWindowController getCallWindowController () => callWindowController;

        public static CallScreenController getCallScreenController () => instance.CallScreen;
    }

    [JavaClass ("com/dalnotix/sdk/domain/network/IServerManager")]
    internal sealed class ServerManager
    {
        static ServerClient Client => FenvaNor.getInstance ().Client;

        public bool loginAs (string user, string password, bool encryptPassword, bool enableAutoLogin) => Client.Login (user, password);

        public bool logout () => Client.Logout ();

        public bool isLoggedIn () => Client.IsLoggedIn;

        public bool isConnectedToServer () => Client.IsConnected;

        public void scheduleLoginAs (string login, string password, bool encryptPassword, string callToUser, bool autoClose,
            bool loginTemp, bool loginForce, string domain, string serversList, bool isPublic)
            => FenvaNor.getInstance ().ScheduleLogin (login, password, callToUser, serversList);
    }

    [JavaClass ("com/dalnotix/sdk/domain/call/IConferenceManager")]
    internal sealed class ConferenceManager
    {
        static ServerClient Client => FenvaNor.getInstance ().Client;

        public bool callTo (string user) => Client.Call (user);

        public bool joinConf (string conferenceId) => Client.Join (conferenceId);

        public bool hangup (bool forAll) => Client.Hangup (forAll);

        public bool hangup () => Client.Hangup (false);

        bool needCheckPermission = true;

        public bool isNeedCheckPermission () => needCheckPermission;

        public void setNeedCheckPermission (bool value) => needCheckPermission = value;

        public void sendPincode (string confId, string pin) => Client.Join (confId, pin);

        /// <summary>Brings the call screen back while in a conference.</summary>
        public void returnToCall (object currentContext)
        {
            if (Client.InConference)
                FenvaNor.getInstance ().CallScreen.Show ();
        }

        public bool acceptCall (bool accept) => Client.Answer (accept);

        public void acceptRecord (bool accept, string userId) => Client.AnswerRecord (accept, userId);

        public bool isInConference () => Client.InConference;
    }

    [JavaClass ("com/dalnotix/sdk/domain/contacts/IContactsManager")]
    internal sealed class ContactsManager
    {
        static ServerClient Client => FenvaNor.getInstance ().Client;

        public string getMyId () => Client.Id;

        public string getMyName () => Client.Name;

        public PresenceStatus getUserStatus (string userId) => PresenceStatus.Of (Client.StatusOf (userId));

        public List<object> getUsers ()
            => Client.Contacts.Select (c => (object) new ContactInfo (c.Id, PresenceStatus.Of (c.Status))).ToList ();
    }

    [JavaClass ("com/dalnotix/sdk/domain/chat/IChatManager")]
    internal sealed class ChatManager
    {
        public void sendChatMessage (string toId, string text) => FenvaNor.getInstance ().Client.Chat (toId, text);
    }

    [JavaClass ("com/dalnotix/sdk/domain/call/IVisicallManager")]
    internal sealed class VisicallManager
    {
        /// <summary>A link "dalnotix:TARGET" or "dalnotix://TARGET" calls TARGET.</summary>
        public void parseProtocolLink (string link)
        {
            var target = ProtocolLink.Target (link);
            if (target != null)
                FenvaNor.getInstance ().Client.Call (target);
        }
    }
}
