/*
 * Runs one set of xunit facts against any IFenvaNor adapter. A subclass passes its adapter to the
 * constructor and supplies the message, if any, that its commands give before Start. Each instance
 * gets a host name of its own. The Start and Login helpers start the adapter with a one-entry
 * server list for that host and log in. Facts then drive remote users through Remote and check
 * both sides by waiting for event lines from Events. Dispose stops the adapter only when a fact
 * left it started, because Stop before Start is one of the commands expected to throw.
 */
using System;
using System.Threading;
using Dalnotix.Sdk.NET;
using Xunit;

namespace FenvaNor.Tests
{
    /// <summary>
    /// The IFenvaNor jobs, run through each adapter as an app uses it, on a server of each test's own
    /// with plain clients of it as the remote parties.
    /// </summary>
    public abstract class AdapterTests : IDisposable
    {
        /// <summary>
        /// Counts constructions across every subclass, since the base class is not generic;
        /// Interlocked.Increment below keeps each number distinct even when test classes run in
        /// parallel.
        /// </summary>
        static int servers;
        protected readonly string host;
        protected readonly IFenvaNor sdk;
        protected readonly Events events;

        protected AdapterTests (IFenvaNor sdk)
        {
            // The lowered class name plus the counter gives hosts such as "androidtests3.test", so
            // no two instances, of one class or of different ones, share a host.
            host = $"{GetType ().Name.ToLowerInvariant ()}{Interlocked.Increment (ref servers)}.test";
            this.sdk = sdk;
            events = Events.Of (sdk);
        }

        public void Dispose ()
        {
            if (sdk.IsStarted ())
                sdk.Stop ();
        }

        /// <summary>The adapter's message for a command before Start, or null when it has none.</summary>
        protected abstract string NotStartedMessage { get; }

        protected void Start ()
        {
            // The server list is an array with one "host:port" entry; the awaited status line
            // echoes the same host and port 4307, which shows the adapter reached this fact's
            // server.
            sdk.Start ($"[\"{host}:4307\"]");
            events.Wait ($"status True {host} 4307");
        }

        protected void Login (string user = "alice")
        {
            Start ();
            Assert.True (sdk.LoginAs (user, "pw", false, false));
            events.Wait ($"login True {user}@{host}");
        }

        [Fact]
        public void StartAndStop ()
        {
            Assert.False (sdk.IsStarted ());
            Start ();
            // Start already waited for the status line; this waits for the separate state line
            // that also follows connecting.
            events.Wait ("state");
            Assert.True (sdk.IsStarted ());
            Assert.True (sdk.IsConnectedToServer ());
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
            Assert.True (sdk.Logout ());
            events.Wait ("logout");
            Assert.False (sdk.IsLoggedIn ());
            // An empty password is expected to fail: the login line then reads False with an empty
            // id, hence the trailing space in the awaited text.
            sdk.LoginAs ("alice", "", false, false);
            events.Wait ("login False ");
        }

        [Fact]
        public void ScheduleLoginAsCallsTheUser ()
        {
            Start ();
            var bob = new Remote (host, "bob");
            // The empty servers list keeps the server Start connected to. Passing bob.Id as
            // callToUser makes the adapter call bob once the login succeeds, so bob's invite from
            // alice is the evidence.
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
            // Logging carol out makes the second call end in a timeout line rather than the reject
            // that bob's refusal produces.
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
            // Waits until the adapter has seen bob online before asking for statuses.
            events.Wait ($"user {bob.Id} userOnline");
            var carol = new Remote (host, "carol");
            carol.Client.Join ("room");
            var dave = new Remote (host, "dave");
            dave.Client.Logout ();
            // Bob is idle, carol is busy because she joined a conference, dave logged out, and an
            // id nobody used is unknown.
            Assert.Equal (TUserPresStatus.userOnline, sdk.GetUserStatus (bob.Id));
            Assert.Equal (TUserPresStatus.userBusy, sdk.GetUserStatus (carol.Id));
            Assert.Equal (TUserPresStatus.userOffline, sdk.GetUserStatus (dave.Id));
            Assert.Equal (TUserPresStatus.userUnknown, sdk.GetUserStatus ("nobody@" + host));
        }

        [Fact]
        public void RecordRequestAnswered ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            bob.Client.RequestRecord ($"alice@{host}");
            events.Wait ($"record {bob.Id} bob");
            // Bob sees the answer as a RecordAnswer line with alice's id, her name and the
            // accepted flag.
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
            foreach (var command in commands) {
                // Every command, queries and Stop included, must throw exactly
                // NullReferenceException before Start; the message is compared only for adapters
                // that supply one.
                var e = Assert.Throws<NullReferenceException> (command);
                if (NotStartedMessage != null)
                    Assert.Equal (NotStartedMessage, e.Message);
            }
        }
    }
}
