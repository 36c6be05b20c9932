// Stand-in for the SDK's iOS framework together with the class bgen would generate from
// src/Dalnotix/Sdk/Binding/iOS/TCSDK.cs: one client of the server stand-in, raising the blocks set
// with OnLogin: and the rest. On a device the framework dispatches them to the main queue, which
// reaches them only after the app's Start has set its blocks; here an event whose block is not set
// yet waits for it.
using System;
using System.Collections.Generic;
using System.Linq;
using Foundation;
using Stubs.Server;
using UIKit;

namespace Dalnotix.Sdk.Binding.iOS
{
    public class TCSDK : NSObject
    {
        readonly UIViewController viewController;
        readonly string serverIP;
        readonly object gate = new object ();
        readonly Dictionary<string, Delegate> blocks = new Dictionary<string, Delegate> ();
        readonly List<(string Block, object[] Args)> waiting = new List<(string, object[])> ();
        ServerClient client;
        string callAfterLogin;
        bool microphoneMuted, cameraMuted;

        public TCSDK (UIViewController vc, string serverIP)
        {
            viewController = vc;
            this.serverIP = serverIP;
        }

        public NSBundle Resources { get; set; }

        /// <summary>The buttons given with SetNewExtraButtons.</summary>
        public TCSDKExtraButton[] ExtraButtons { get; private set; }

        ServerClient Client => client ?? throw new InvalidOperationException ("TCSDK is not started.");

        public void Start () => StartWithServersList (serverIP);

        public void StartWithServersList (string serversList)
        {
            lock (gate) {
                client?.Disconnect ();
                client = new ServerClient (ConferenceServer.ForList (serversList), OnServerEvent);
                client.Connect ();
            }
        }

        public void Stop ()
        {
            lock (gate) {
                client?.Disconnect ();
                client = null;
            }
        }

        public bool IsStarted () => client != null;

        public bool IsConnectedToServer () => client?.IsConnected == true;

        public void SetNewExtraButtons (TCSDKExtraButton[] btns) => ExtraButtons = btns;

        void SetBlock (string name, Delegate block)
        {
            lock (blocks) {
                blocks [name] = block;
                if (block == null)
                    return;
                foreach (var e in waiting.Where (w => w.Block == name).ToList ()) {
                    waiting.Remove (e);
                    block.DynamicInvoke (e.Args);
                }
            }
        }

        void Raise (string name, params object[] args)
        {
            lock (blocks) {
                if (blocks.TryGetValue (name, out var block) && block != null)
                    block.DynamicInvoke (args);
                else
                    waiting.Add ((name, args));
            }
        }

        public void OnServerStatus (Action<bool, NSString, nint> _onServerStatus) => SetBlock (nameof (OnServerStatus), _onServerStatus);

        public void OnInvite (Action<NSString, NSString> _onInvite) => SetBlock (nameof (OnInvite), _onInvite);

        public void OnAccept (Action<NSString, NSString> _onAccept) => SetBlock (nameof (OnAccept), _onAccept);

        public void OnReject (Action<NSString, NSString> _onReject) => SetBlock (nameof (OnReject), _onReject);

        public void OnRejectTimeOut (Action<NSString, NSString> _onRejectTimeOut) => SetBlock (nameof (OnRejectTimeOut), _onRejectTimeOut);

        public void OnLogin (Action<bool, NSString> _onLogin) => SetBlock (nameof (OnLogin), _onLogin);

        public void OnLogout (Action _onLogout) => SetBlock (nameof (OnLogout), _onLogout);

        public void OnRecordRequest (Action<NSString, NSString> _onRecordRequest) => SetBlock (nameof (OnRecordRequest), _onRecordRequest);

        public void OnConferenceStart (Action _onConferenceStart) => SetBlock (nameof (OnConferenceStart), _onConferenceStart);

        public void OnConferenceEnd (Action _onConferenceEnd) => SetBlock (nameof (OnConferenceEnd), _onConferenceEnd);

        public void OnUserStatusUpdate (Action<NSString, TCSDKUserPresStatus> _onStatusUpdate) => SetBlock (nameof (OnUserStatusUpdate), _onStatusUpdate);

        public void OnChatMessageReceived (Action<NSString, NSString, NSString, NSString> _onMessage) => SetBlock (nameof (OnChatMessageReceived), _onMessage);

        public void OnStateChanged (Action _onStateChanged) => SetBlock (nameof (OnStateChanged), _onStateChanged);

        static NSString Ns (string s) => new NSString (s ?? "");

        static TCSDKUserPresStatus StatusOf (UserStatus status) => status switch {
            UserStatus.Online => TCSDKUserPresStatus.Online,
            UserStatus.Busy => TCSDKUserPresStatus.Busy,
            UserStatus.Offline => TCSDKUserPresStatus.Offline,
            _ => TCSDKUserPresStatus.Unknown,
        };

        void OnServerEvent (ServerEvent e)
        {
            switch (e.Kind) {
            case ServerEventKind.ServerStatus:
                Raise (nameof (OnServerStatus), e.Ok, Ns (e.Text), (nint) e.Port);
                Raise (nameof (OnStateChanged));
                break;
            case ServerEventKind.Login:
                Raise (nameof (OnLogin), e.Ok, Ns (e.UserId));
                Raise (nameof (OnStateChanged));
                var call = callAfterLogin;
                callAfterLogin = null;
                if (e.Ok && call != null)
                    client?.Call (call);
                break;
            case ServerEventKind.Logout:
                Raise (nameof (OnLogout));
                Raise (nameof (OnStateChanged));
                break;
            case ServerEventKind.UserStatus:
                Raise (nameof (OnUserStatusUpdate), Ns (e.UserId), StatusOf (e.Status));
                break;
            case ServerEventKind.Invite:
                Raise (nameof (OnInvite), Ns (e.UserId), Ns (e.UserName));
                break;
            case ServerEventKind.Accept:
                Raise (nameof (OnAccept), Ns (e.UserId), Ns (e.UserName));
                break;
            case ServerEventKind.Reject:
                Raise (nameof (OnReject), Ns (e.UserId), Ns (e.UserName));
                break;
            case ServerEventKind.RejectTimeout:
                Raise (nameof (OnRejectTimeOut), Ns (e.UserId), Ns (e.UserName));
                break;
            case ServerEventKind.ConferenceStart:
                Raise (nameof (OnConferenceStart));
                Raise (nameof (OnStateChanged));
                break;
            case ServerEventKind.ConferenceEnd:
                Raise (nameof (OnConferenceEnd));
                Raise (nameof (OnStateChanged));
                break;
            case ServerEventKind.Chat:
                Raise (nameof (OnChatMessageReceived), Ns (e.UserId), Ns (e.UserName), Ns (e.Text), Ns (e.To));
                break;
            case ServerEventKind.RecordRequest:
                Raise (nameof (OnRecordRequest), Ns (e.UserId), Ns (e.UserName));
                break;
            }
        }

        public bool LoginAs (string user, string pwd, bool encryptPassword, bool enableAutoLogin) => Client.Login (user, pwd);

        /// <summary>Connects to serversList when it names another server, logs in, then calls callToUser if given.</summary>
        public void ScheduleLoginAs (string login, string pwd, bool encryptPassword, string callToUser, bool autoClose, bool loginTemp,
            bool loginForce, string domain, string serversList, bool isPublic)
        {
            lock (gate) {
                if (!string.IsNullOrEmpty (serversList) && ConferenceServer.ForList (serversList) != Client.Server)
                    StartWithServersList (serversList);
                callAfterLogin = string.IsNullOrEmpty (callToUser) ? null : callToUser;
                client.Login (login, pwd);
            }
        }

        public bool IsLoggedIn () => Client.IsLoggedIn;

        public string MyName () => Client.Name;

        public string MyId () => Client.Id;

        public TCSDKUserPresStatus GetUserStatus (string user) => StatusOf (Client.StatusOf (user));

        public bool Logout () => Client.Logout ();

        public bool CallTo (string user) => Client.Call (user);

        public bool JoinConf (string conf_ID) => Client.Join (conf_ID);

        public bool IsInConference () => Client.InConference;

        public bool Hangup (bool forAll) => Client.Hangup (forAll);

        public bool AcceptCall (bool accept) => Client.Answer (accept);

        public bool AcceptRecord (bool accept, string userID) => Client.AnswerRecord (accept, userID);

        public bool SendChatMessage (string userID, string message) => Client.Chat (userID, message);

        /// <summary>A link "dalnotix:TARGET" or "dalnotix://TARGET" calls TARGET.</summary>
        public void ParseProtocolLink (string cmd)
        {
            var target = ProtocolLink.Target (cmd);
            if (target != null)
                Client.Call (target);
        }

        public void MuteMicrophone (bool mute) => microphoneMuted = mute;

        public void MuteCamera (bool mute) => cameraMuted = mute;

        public bool IsMicrophoneMuted () => microphoneMuted;

        public bool IsCameraMuted () => cameraMuted;

        /// <summary>Presents over the SDK's view controller, then runs completion.</summary>
        public void PresentViewController (UIViewController viewControllerToPresent, bool flag, NSObject popoverFrom, Action completion)
            => viewController.PresentViewController (viewControllerToPresent, flag, completion);
    }
}
