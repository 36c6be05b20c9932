/*
 * Runs the shared adapter facts against FenvaNorAndroid, plus facts only the Android side has.
 * These cover the argument checks on Init and AddCustomButtons, the application context, the
 * mapping of every PresenceStatus, and the hand-over of custom buttons at Start. One Activity
 * serves every instance, and each construction calls Init with it before creating the adapter.
 */
using System;
using System.Linq;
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
    /// <summary>FenvaNorAndroid as an app uses it, through the binding and the Java library stand-in.</summary>
    public sealed class AndroidTests : AdapterTests
    {
        static readonly Activity activity = new Activity ();

        /// <summary>
        /// Init runs in a static helper because an argument to the base constructor cannot use the
        /// instance being built.
        /// </summary>
        public AndroidTests () : base (InitAndCreate ())
        {
        }

        static FenvaNorAndroid InitAndCreate ()
        {
            FenvaNorAndroid.Init (activity);
            return new FenvaNorAndroid ();
        }

        protected override string NotStartedMessage
            => "FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.";

        sealed class ClickListener : Java.Lang.Object, View.IOnClickListener
        {
        }

        [Fact]
        public void InitAndAddCustomButtonsRejectNothing ()
        {
            Assert.Throws<ArgumentNullException> (() => FenvaNorAndroid.Init (null));
            Assert.Throws<ArgumentNullException> (() => FenvaNorAndroid.AddCustomButtons (null));
            // An empty button array is rejected as well as null.
            Assert.Throws<ArgumentNullException> (() => FenvaNorAndroid.AddCustomButtons (new TCExtraButton[0]));
        }

        [Fact]
        public void AppContextIsTheApplication ()
        {
            Start ();
            Assert.Same (activity.Application, FenvaNorAndroid.GetDalnoTixAppContext ());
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
                // Status changes are pushed straight into ListenersManager without the server, and
                // each is awaited in the adapter's TUserPresStatus form; Public, for example,
                // arrives as userBusy1.
                ListenersManager.Instance.UpdateUserStatus ("x@" + host, status);
                events.Wait ($"user x@{host} {mapped}");
            }
        }

        [Fact]
        public void CustomButtonsReachTheSdkAtStart ()
        {
            var listener = new ClickListener ();
            // The buttons are registered before Start. Afterwards they are expected in the SDK's
            // ExtraButtonController, in the same order and with the same listener object.
            FenvaNorAndroid.AddCustomButtons (new[] { new TCExtraButton ("Help", listener), new TCExtraButton ("Share", listener) });
            Start ();
            var buttons = Com.Dalnotix.Sdk.FenvaNor.ExtraButtonController.CustomButtons;
            Assert.Equal (new[] { "Help", "Share" }, buttons.Select (b => b.Title));
            Assert.All (buttons, b => Assert.Same (listener, b.Action));
        }
    }
}
