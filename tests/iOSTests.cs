/*
 * Runs the shared AdapterTests against FenvaNoriOS and adds iOS-only checks. Each test instance
 * gives one static key window a fresh root view controller, calls FenvaNoriOS.Init and passes a
 * new adapter to the base, whose sdk, events, host, Start and Login these tests use. Static state
 * such as FenvaNoriOS.TCSDK and the custom buttons lasts across tests.
 */
using System;
using Dalnotix.Sdk.Binding.iOS;
using Dalnotix.Sdk.iOS;
using Foundation;
using UIKit;
using Xunit;

namespace FenvaNor.Tests
{
    /// <summary>FenvaNoriOS as an app uses it, over the TCSDK stand-in.</summary>
    public sealed class iOSTests : AdapterTests
    {
        /// <summary>
        /// One window for all tests; its root view controller is replaced per test.
        /// </summary>
        static readonly UIWindow window = new UIWindow ();

        public iOSTests () : base (InitAndCreate ())
        {
        }

        static FenvaNoriOS InitAndCreate ()
        {
            // Restores a root view controller that StartWithoutRootViewControllerThrows may have
            // cleared.
            window.RootViewController = new UIViewController ();
            window.MakeKeyAndVisible ();
            FenvaNoriOS.Init (UIApplication.SharedApplication);
            return new FenvaNoriOS ();
        }

        protected override string NotStartedMessage
            => "FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.";

        [Fact]
        public void AddCustomButtonsRejectsNothing ()
        {
            // Both a null and an empty button array are refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException> (() => FenvaNoriOS.AddCustomButtons (null));
            Assert.Throws<ArgumentNullException> (() => FenvaNoriOS.AddCustomButtons (new TCSDKExtraButton[0]));
        }

        [Fact]
        public void TCSDKIsTheRunningSdkAndStartsAgainAfterStop ()
        {
            // TCSDK is null until Start and again after Stop; a restart builds a new instance
            // rather than reusing the first.
            Assert.Null (FenvaNoriOS.TCSDK);
            Start ();
            var first = FenvaNoriOS.TCSDK;
            Assert.True (first.IsStarted ());
            sdk.Stop ();
            Assert.Null (FenvaNoriOS.TCSDK);
            Start ();
            Assert.NotSame (first, FenvaNoriOS.TCSDK);
            Assert.True (sdk.IsStarted ());
        }

        [Fact]
        public void StartWithoutRootViewControllerThrows ()
        {
            window.RootViewController = null;
            // The argument is a JSON array holding one "host:4307" server; without a root view
            // controller Start throws and leaves the adapter stopped.
            Assert.Throws<NullReferenceException> (() => sdk.Start ($"[\"{host}:4307\"]"));
            Assert.False (sdk.IsStarted ());
        }

        [Fact]
        public void JoinConfWhenNotLoggedInAnswersFalse ()
        {
            Start ();
            // Without Login, JoinConf returns false and no conference begins.
            Assert.False (sdk.JoinConf ("room"));
            Assert.False (sdk.IsInConference ());
        }

        [Fact]
        public void ConferenceStartArrivesOnTheMainThread ()
        {
            // Adds a second handler that records whether the event was raised on the main thread.
            sdk.OnConferenceStartEvent += () => events.Add ($"conference start on main {NSThread.IsMain}");
            Login ();
            Assert.True (sdk.JoinConf ("room"));
            events.Wait ("conference start on main True");
        }

        [Fact]
        public void SendChatMessageAnswersWhetherAnyoneGotIt ()
        {
            Login ();
            // No party named nobody is logged in, so the message reaches no one and the call
            // returns false.
            Assert.False (sdk.SendChatMessage ("nobody@" + host, "hello"));
        }

        [Fact]
        public void CustomButtonsReachTheSdkAtStart ()
        {
            var buttons = new[] { new TCSDKExtraButton ("Help", new UIImage (), () => { }) };
            FenvaNoriOS.AddCustomButtons (buttons);
            Start ();
            // Assert.Same requires the exact array passed in, not a copy.
            Assert.Same (buttons, FenvaNoriOS.TCSDK.ExtraButtons);
        }

        [Fact]
        public void PresentViewControllerRunsCompletion ()
        {
            Start ();
            var shown = new UIViewController ();
            bool done = false;
            FenvaNoriOS.PresentViewController (shown, true, null, () => done = true);
            // No wait precedes this check, so the completion must already have run when
            // PresentViewController returned.
            Assert.True (done);
            Assert.Same (shown, window.RootViewController.PresentedViewController);
        }
    }
}
