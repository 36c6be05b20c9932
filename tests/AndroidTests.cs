using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using Com.Dalnotix.Sdk;
using Com.Dalnotix.Sdk.Presentation.Views;
using Com.VC.Data.Enums;
using Dalnotix.Sdk.Android;
using Dalnotix.Sdk.NET;
using Xunit;

namespace FenvaNor.Tests
{
    /// <summary>FenvaNorAndroid as an app uses it, through the binding, on a server of each test's own.</summary>
    public sealed class AndroidTests : IDisposable
    {
        static int servers;
        readonly string host = $"android{Interlocked.Increment (ref servers)}.test";
        readonly Activity activity = new Activity ();
        readonly FenvaNorAndroid sdk;
        readonly Events events;

        public AndroidTests ()
        {
            FenvaNorAndroid.Init (activity);
            sdk = new FenvaNorAndroid ();
            events = Events.Of (sdk);
        }

        public void Dispose ()
        {
            if (sdk.IsStarted ())
                sdk.Stop ();
        }

        void Start ()
        {
            sdk.Start ($"[\"{host}:4307\"]");
            events.Wait ($"status True {host} 4307");
        }

        void Login (string user = "alice")
        {
            Start ();
            Assert.True (sdk.LoginAs (user, "pw", false, false));
            events.Wait ($"login True {user}@{host}");
        }

        sealed class ClickListener : Java.Lang.Object, View.IOnClickListener
        {
        }

        [Fact]
        public void InitAndAddCustomButtonsRejectNothing ()
        {
            Assert.Throws<ArgumentNullException> (() => FenvaNorAndroid.Init (null));
            Assert.Throws<ArgumentNullException> (() => FenvaNorAndroid.AddCustomButtons (null));
            Assert.Throws<ArgumentNullException> (() => FenvaNorAndroid.AddCustomButtons (new TCExtraButton[0]));
        }

        [Fact]
        public void StartAndStop ()
        {
            Assert.False (sdk.IsStarted ());
            Start ();
            events.Wait ("state");
            Assert.True (sdk.IsStarted ());
            Assert.True (sdk.IsConnectedToServer ());
            Assert.Same (activity.Application, FenvaNorAndroid.GetDalnoTixAppContext ());
            sdk.Stop ();
            Assert.False (sdk.IsStarted ());
        }

        [Fact]
        public void LoginAndLogout ()
        {
            Login ();
            Assert.True (sdk.IsLoggedIn ());
            Assert.Equal ($"alice@{host}", sdk.GetMyId ());
            Assert.Equal ("alice", sdk.GetMyName ());
            sdk.Logout ();
            events.Wait ("logout");
            Assert.False (sdk.IsLoggedIn ());
            sdk.LoginAs ("alice", "", false, false);
            events.Wait ("login False ");
        }

        [Fact]
        public void ScheduleLoginAsCallsTheUser ()
        {
            Start ();
            var bob = new Remote (host, "bob");
            sdk.ScheduleLoginAs ("alice", "pw", false, bob.Id, false, false, false, "", "", false);
            events.Wait ($"login True alice@{host}");
            bob.Events.Wait ($"Invite alice@{host} alice");
        }

        [Fact]
        public void CallToAnAcceptingRemote ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            Assert.True (sdk.CallTo (bob.Id));
            bob.Events.Wait ($"Invite alice@{host} alice");
            bob.Client.Answer (true);
            events.Wait ($"accept {bob.Id} bob");
            events.Wait ("conference start");
            Assert.True (sdk.IsInConference ());
        }

        [Fact]
        public void CallToARejectingOrOfflineRemote ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            var carol = new Remote (host, "carol");
            carol.Client.Logout ();
            sdk.CallTo (bob.Id);
            bob.Events.Wait ($"Invite alice@{host} alice");
            bob.Client.Answer (false);
            events.Wait ($"reject {bob.Id} bob");
            sdk.CallTo (carol.Id);
            events.Wait ($"timeout {carol.Id} carol");
            Assert.False (sdk.IsInConference ());
        }

        [Fact]
        public void IncomingCallAccepted ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            bob.Client.Call ($"alice@{host}");
            events.Wait ($"invite {bob.Id} bob");
            Assert.True (sdk.AcceptCall (true));
            events.Wait ("conference start");
            bob.Events.Wait ($"Accept alice@{host} alice");
        }

        [Fact]
        public void JoinConfAndHangUp ()
        {
            Login ();
            Assert.True (sdk.JoinConf ("room"));
            events.Wait ("conference start");
            Assert.True (sdk.IsInConference ());
            Assert.True (sdk.HangUp (false));
            events.Wait ("conference end");
            Assert.False (sdk.IsInConference ());
        }

        [Fact]
        public void ChatBothWays ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            Assert.True (sdk.SendChatMessage (bob.Id, "hello"));
            bob.Events.Wait ($"Chat alice@{host} alice hello");
            bob.Client.Chat ($"alice@{host}", "hi");
            events.Wait ($"chat {bob.Id} bob hi to alice@{host}");
        }

        [Fact]
        public void UserStatuses ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            events.Wait ($"user {bob.Id} userOnline");
            var carol = new Remote (host, "carol");
            carol.Client.Join ("room");
            var dave = new Remote (host, "dave");
            dave.Client.Logout ();
            Assert.Equal (TUserPresStatus.userOnline, sdk.GetUserStatus (bob.Id));
            Assert.Equal (TUserPresStatus.userBusy, sdk.GetUserStatus (carol.Id));
            Assert.Equal (TUserPresStatus.userOffline, sdk.GetUserStatus (dave.Id));
            Assert.Equal (TUserPresStatus.userUnknown, sdk.GetUserStatus ("nobody@" + host));
        }

        [Fact]
        public void EveryPresenceStatusIsMapped ()
        {
            Start ();
            var expected = new (PresenceStatus Status, TUserPresStatus Mapped)[] {
                (PresenceStatus.Undefined, TUserPresStatus.userUndef), (PresenceStatus.Invalid, TUserPresStatus.userUnknown),
                (PresenceStatus.Logoff, TUserPresStatus.userOffline), (PresenceStatus.Online, TUserPresStatus.userOnline),
                (PresenceStatus.Busy, TUserPresStatus.userBusy), (PresenceStatus.Public, TUserPresStatus.userBusy1),
                (PresenceStatus.VipPublic, TUserPresStatus.userBusy2), (PresenceStatus.Multihost, TUserPresStatus.userBusy3),
            };
            foreach (var (status, mapped) in expected) {
                ListenersManager.Instance.UpdateUserStatus ("x@" + host, status);
                events.Wait ($"user x@{host} {mapped}");
            }
        }

        [Fact]
        public void RecordRequestAnswered ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            bob.Client.RequestRecord ($"alice@{host}");
            events.Wait ($"record {bob.Id} bob");
            sdk.AcceptRecord (true, bob.Id);
            bob.Events.Wait ($"RecordAnswer alice@{host} alice True");
        }

        [Fact]
        public void MuteReadBack ()
        {
            Start ();
            sdk.MuteMicrophone (true);
            sdk.MuteCamera (true);
            Assert.True (sdk.IsMicrophoneMuted ());
            Assert.True (sdk.IsCameraMuted ());
            sdk.MuteMicrophone (false);
            Assert.False (sdk.IsMicrophoneMuted ());
        }

        [Fact]
        public void ParseProtocolLinkCallsTheTarget ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            sdk.ParseProtocolLink ("dalnotix://" + bob.Id);
            bob.Events.Wait ($"Invite alice@{host} alice");
        }

        [Fact]
        public void CustomButtonsReachTheSdkAtStart ()
        {
            var listener = new ClickListener ();
            FenvaNorAndroid.AddCustomButtons (new[] { new TCExtraButton ("Help", listener), new TCExtraButton ("Share", listener) });
            Start ();
            var buttons = Com.Dalnotix.Sdk.FenvaNor.ExtraButtonController.CustomButtons;
            Assert.Equal (new[] { "Help", "Share" }, buttons.Select (b => b.Title));
            Assert.All (buttons, b => Assert.Same (listener, b.Action));
        }

        [Fact]
        public void CommandsBeforeStartThrow ()
        {
            var commands = new Action[] {
                () => sdk.LoginAs ("a", "b", false, false), () => sdk.Logout (), () => sdk.CallTo ("x"), () => sdk.JoinConf ("x"),
                () => sdk.HangUp (false), () => sdk.AcceptCall (true), () => sdk.AcceptRecord (true, "x"), () => sdk.SendChatMessage ("x", "y"),
                () => sdk.ParseProtocolLink ("x"), () => sdk.ScheduleLoginAs ("a", "b", false, "", false, false, false, "", "", false),
                () => sdk.GetMyId (), () => sdk.GetMyName (), () => sdk.IsConnectedToServer (), () => sdk.IsLoggedIn (),
                () => sdk.IsInConference (), () => sdk.IsMicrophoneMuted (), () => sdk.IsCameraMuted (), () => sdk.MuteMicrophone (true),
                () => sdk.MuteCamera (true), () => sdk.GetUserStatus ("x"), () => sdk.Stop (),
            };
            foreach (var command in commands)
                Assert.StartsWith ("FenvaNorAndroid: MAUI sdk not started yet.", Assert.Throws<NullReferenceException> (command).Message);
        }
    }
}
