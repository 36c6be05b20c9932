/*
 * Exercises the Android binding's own managers and controllers, reached through FenvaNor's static
 * members under the alias Sdk, rather than the adapter's commands. Before any fact runs, each
 * instance calls Init, builds a FenvaNorAndroid, attaches its Listener to ListenersManager and
 * starts on a host of its own. Dispose detaches the listener and then stops. The Listener turns
 * every callback into a text line in Events. Facts check the binding by waiting for, testing or
 * reading the last of those lines, while Remote clients act as the other users on the same host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Views;
using Com.Dalnotix.Sdk;
using Com.Dalnotix.Sdk.Domain.Models;
using Com.Dalnotix.Sdk.Presentation.Views;
using Com.VC.Data.Enums;
using Com.VC.Jnilib;
using Dalnotix.Sdk.Android;
using Xunit;
using static Com.Dalnotix.Sdk.IDalnoTixListener;
using Sdk = Com.Dalnotix.Sdk.FenvaNor;

namespace FenvaNor.Tests
{
    /// <summary>
    /// What an app calls on the binding directly, beyond FenvaNorAndroid, with the SDK started as
    /// an app starts it and a listener of the test's own attached to ListenersManager.
    /// </summary>
    public sealed class BindingTests : IDisposable
    {
        static int servers;
        static readonly Activity activity = new Activity ();
        /// <summary>
        /// A counter of its own; the "binding" prefix keeps these hosts apart from the adapter
        /// tests' hosts, e.g. "binding2.test" for the second instance.
        /// </summary>
        readonly string host = $"binding{Interlocked.Increment (ref servers)}.test";
        readonly FenvaNorAndroid adapter;
        readonly Listener listener = new Listener ();
        readonly Events events;

        public BindingTests ()
        {
            FenvaNorAndroid.Init (activity);
            adapter = new FenvaNorAndroid ();
            events = listener.Events;
            // The listener is attached before Start so that the status line awaited below reaches
            // it.
            ListenersManager.Instance.Attach (listener);
            adapter.Start ($"[\"{host}:4307\"]");
            events.Wait ($"status True {host} 4307");
        }

        public void Dispose ()
        {
            ListenersManager.Instance.Detach (listener);
            adapter.Stop ();
        }

        void Login ()
        {
            adapter.LoginAs ("alice", "pw", false, false);
            events.Wait ($"login True alice@{host}");
        }

        /// <summary>A listener of every DalnoTixListener callback interface, recording each call.</summary>
        public sealed class Listener : Java.Lang.Object, ILoginEventsCallback, IServerStatusEventsCallback, IUserStatusEventsCallback,
            IConferenceEventsCallback, IChatEventsCallback, IAudioDeviceCallback, IVideoDeviceCallback, ILayoutCallback,
            IConferenceVideoOptionsCallback
        {
            public readonly Events Events = new Events ();
            /// <summary>
            /// Keeps the output list from the latest audio state response, so AudioDevices can pick
            /// a device object that came from the SDK.
            /// </summary>
            public IList<AudioDeviceInfo> Outputs;

            static string Names (IEnumerable<AudioDeviceInfo> devices) => string.Join (",", devices.Select (d => d.DeviceName));

            /// <summary>
            /// Formats the size, then the portrait and landscape positions; SelfViewInfo (160, 120,
            /// 0.5f, 0.25f, 0.75f, 1f) gives "160x120 0.5,0.25 0.75,1".
            /// </summary>
            static string Place (int width, int height, float xp, float yp, float xl, float yl) => $"{width}x{height} {xp},{yp} {xl},{yl}";

            /// <summary>
            /// Each line starts with a fixed word followed by the arguments in order, the same
            /// wording the adapter facts wait for, such as "login True alice@host".
            /// </summary>
            public void OnLogin (bool p0, string p1) => Events.Add ($"login {p0} {p1}");
            public void OnLogout () => Events.Add ("logout");
            public void OnServerStatus (bool p0, string p1, int p2) => Events.Add ($"status {p0} {p1} {p2}");
            public void OnStateChanged (FSM.State p0) => Events.Add ($"state {p0}");
            public void OnContactListUpdate () => Events.Add ("contacts");
            public void OnUserStatusUpdate (string p0, PresenceStatus p1) => Events.Add ($"user {p0} {p1}");
            public void OnAccept (string p0, string p1) => Events.Add ($"accept {p0} {p1}");
            public void OnConferenceEnd () => Events.Add ("conference end");
            public void OnConferencePasswordRequired (string p0) => Events.Add ($"pin required {p0}");
            public void OnConferenceStart () => Events.Add ("conference start");
            public void OnConferenceWrongPassword (string p0) => Events.Add ($"wrong pin {p0}");
            public void OnInvite (string p0, string p1) => Events.Add ($"invite {p0} {p1}");
            public void OnRecordRequest (string p0, string p1) => Events.Add ($"record {p0} {p1}");
            public void OnReject (string p0, string p1) => Events.Add ($"reject {p0} {p1}");
            public void OnRejectTimeout (string p0, string p1) => Events.Add ($"timeout {p0} {p1}");
            public void OnChatMessageReceived (string p0, string p1, string p2, string p3) => Events.Add ($"chat {p0} {p1} {p2} {p3}");
            public void OnAudioDeviceChanged (bool p0, AudioDeviceInfo p1) => Events.Add ($"audio changed {p0} {p1.DeviceName}");
            public void OnAudioDeviceResponse (bool p0, bool p1, AudioDeviceInfo p2, IList<AudioDeviceInfo> p3)
            {
                Outputs = p3;
                // Names the current device, then every output joined by commas, e.g.
                // "Speaker,Earpiece,Headset".
                Events.Add ($"audio state {p0} {p1} {p2.DeviceName} {Names (p3)}");
            }

            public void OnAudioDeviceUpdate (bool p0, bool p1, AudioDeviceInfo p2) => Events.Add ($"audio update {p0} {p1} {p2.DeviceName}");
            public void OnVideoDeviceUpdate (bool p0) => Events.Add ($"video {p0}");
            public void OnCalculateCustomLayouts (IList<string> p0) => Events.Add ($"layouts {string.Join (",", p0)}");
            public void OnLayoutApplied (int p0) => Events.Add ($"layout {p0}");
            public void OnSelfViewOption (SelfViewInfo p0) => Events.Add ("self " + Place (p0.Width, p0.Height, p0.GetxPortrait (), p0.GetyPortrait (), p0.GetxLandscape (), p0.GetyLandscape ()));
            public void OnVgCameraOption (VideoViewInfo p0) => Events.Add ("vg " + Place (p0.Width, p0.Height, p0.GetxPortrait (), p0.GetyPortrait (), p0.GetxLandscape (), p0.GetyLandscape ()));
        }

        sealed class MoreViewListener : Java.Lang.Object, ConferenceMoreView.IConferenceMoreViewListener
        {
            public int Clicks;

            public void OnMoreViewClicked () => Clicks++;
        }

        [Fact]
        public void FenvaNorStatics ()
        {
            // Only a trailing "/instance" part is cut off; an id without one comes back unchanged.
            Assert.Equal ("bob@video.test", Sdk.RemoveInstanceSuffix ("bob@video.test/3"));
            Assert.Equal ("bob@video.test", Sdk.RemoveInstanceSuffix ("bob@video.test"));
            // The fallback activity is expected to be the class of the activity given to Init.
            Assert.Same (activity.Class, Sdk.Instance.FallbackActivity);
            Assert.NotNull (Sdk.CallScreenController);
            Assert.NotNull (Sdk.CallWindowController);
            Assert.NotNull (Sdk.ParticipantLayoutController);
        }

        [Fact]
        public void ConferenceWithPin ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            // Bob creates the conference with PIN 1234, so alice's join without a PIN returns
            // false and raises the pin-required callback.
            bob.Client.Join ("secret-room", "1234");
            Assert.False (Sdk.ConferenceManager.JoinConf ("secret-room"));
            events.Wait ("pin required secret-room");
            // A wrong PIN gives its own callback and leaves alice outside the conference; the
            // right one starts it.
            Sdk.ConferenceManager.SendPincode ("secret-room", "0000");
            events.Wait ("wrong pin secret-room");
            Assert.False (Sdk.ConferenceManager.IsInConference);
            Sdk.ConferenceManager.SendPincode ("secret-room", "1234");
            events.Wait ("conference start");
            Assert.True (Sdk.ConferenceManager.IsInConference);
        }

        [Fact]
        public void ConferenceManagerHangupReturnToCallAndPermission ()
        {
            Login ();
            var manager = Sdk.ConferenceManager;
            // Only the flag's read-back is checked.
            manager.NeedCheckPermission = false;
            Assert.False (manager.NeedCheckPermission);
            // Outside a conference ReturnToCall is expected to apply no layout, checked at once
            // without waiting; inside one it applies layout 0.
            manager.ReturnToCall (activity);
            Assert.False (events.Has ("layout 0"));
            manager.JoinConf ("room");
            events.Wait ("conference start");
            manager.ReturnToCall (activity);
            events.Wait ("layout 0");
            Assert.True (manager.Hangup ());
            events.Wait ("conference end");
        }

        [Fact]
        public void AudioDevices ()
        {
            var audio = Sdk.AudioDeviceController;
            // The speaker is the default output before anything changes it.
            Assert.Equal ("Speaker", audio.DefaultAudioDevice.DeviceName);
            audio.RequestAudioState ();
            // Both flags start false and the current device is Speaker. The outputs come in the
            // order Speaker, Earpiece, Headset, which is why index 1 below is the earpiece.
            events.Wait ("audio state False False Speaker Speaker,Earpiece,Headset");
            var earpiece = listener.Outputs [1];
            Assert.NotEqual (earpiece.IconResource, earpiece.IconResourceMute);
            audio.ChangeAudioDevice (earpiece);
            events.Wait ("audio changed False Earpiece");
            audio.MuteSpeaker (true);
            // The update line's first flag follows the speaker mute and the second the microphone
            // mute, as the next step shows.
            events.Wait ("audio update True False Earpiece");
            audio.MuteMicrophone (true);
            events.Wait ("audio update True True Earpiece");
            Assert.True (audio.IsMicrophoneMuted);
            var speaker = audio.DefaultAudioDevice;
            audio.DefaultAudioDevice = earpiece;
            Assert.Equal ("Earpiece", audio.DefaultAudioDevice.DeviceName);
            // Puts back the default device and unmutes, since the controllers are reached through
            // static members; later facts then find the state this one began with.
            audio.DefaultAudioDevice = speaker;
            audio.MuteSpeaker (false);
            audio.MuteMicrophone (false);
        }

        [Fact]
        public void DefaultsSetTheMuteStatesAConferenceStartsWith ()
        {
            Login ();
            var audio = Sdk.AudioDeviceController;
            var video = Sdk.VideoDeviceController;
            // All three defaults start enabled.
            Assert.True (audio.IsMicEnabledByDefault && audio.IsSpeakerEnabledByDefault && video.IsCameraEnabledByDefault);
            audio.SetDefaultMicEnabled (false);
            audio.SetDefaultSpeakerEnabled (false);
            video.SetDefaultCameraEnabled (false);
            Assert.False (audio.IsMicEnabledByDefault || audio.IsSpeakerEnabledByDefault || video.IsCameraEnabledByDefault);
            // With the defaults disabled, the conference is expected to begin with microphone and
            // camera muted, so the audio state reports both flags true.
            Sdk.ConferenceManager.JoinConf ("room");
            events.Wait ("conference start");
            Assert.True (audio.IsMicrophoneMuted);
            Assert.True (video.IsCameraMuted);
            audio.RequestAudioState ();
            events.Wait ("audio state True True Speaker Speaker,Earpiece,Headset");
            // Unmuting the camera raises a video update carrying True.
            video.MuteCamera (false);
            events.Wait ("video True");
            Assert.False (video.IsCameraMuted);
            // Restores the enabled defaults for the facts that follow.
            audio.SetDefaultMicEnabled (true);
            audio.SetDefaultSpeakerEnabled (true);
            video.SetDefaultCameraEnabled (true);
        }

        [Fact]
        public void ParticipantLayoutPages ()
        {
            var layout = Sdk.ParticipantLayoutController;
            // Each step pairs a change with the page its layout line must name. With pages 2 and 5
            // shown, the order is 0, 2, 5. Swiping back from 5 gives 2, then 0, and one more swipe
            // stays at 0; removing page 2 keeps 0. Swiping forward from 0 reaches 5 and stays
            // there, and removing 5 returns to 0.
            var steps = new (Action Change, int Page)[] {
                (() => layout.ShowCustomPage (2, 0), 2), (() => layout.ShowCustomPage (5, 1), 5), (() => layout.SwipePage (false), 2),
                (() => layout.SwipePage (false), 0), (() => layout.SwipePage (false), 0), (() => layout.RemoveCustomPage (2), 0),
                (() => layout.SwipePage (true), 5), (() => layout.SwipePage (true), 5), (() => layout.RemoveCustomPage (5), 0),
            };
            foreach (var (change, page) in steps) {
                change ();
                // The line is read right after the change, so each change must report its page
                // before returning.
                Assert.Equal ($"layout {page}", events.Last ());
            }
            // These two calls are made but not checked.
            layout.SetRoundedCorners (true);
            layout.SetVADPageActive (true);
        }

        [Fact]
        public void CallWindowLayoutParams ()
        {
            var parameters = new WindowManagerLayoutParams ();
            // The setter must keep the very object given, which the Same check proves.
            Sdk.CallWindowController.CallLayoutParams = parameters;
            Assert.Same (parameters, Sdk.CallWindowController.CallLayoutParams);
        }

        [Fact]
        public void MoreViewTapReachesItsListener ()
        {
            // A button without a listener is enough, as taps go to the view's listener.
            var button = new TCExtraButton ("Help", null);
            Sdk.ExtraButtonController.SetNewExtraButtons (new[] { button });
            Assert.Equal ("Help", Sdk.ExtraButtonController.CustomButtons.Single ().Title);
            var viewListener = new MoreViewListener ();
            // Both constructors are tried. Each view is initialised with the controller's buttons,
            // and one tap on each must reach the shared listener, giving two clicks.
            foreach (var view in new[] { new ConferenceMoreView (activity), new ConferenceMoreView (activity, null) }) {
                view.Init (Sdk.ExtraButtonController.CustomButtons, viewListener);
                Assert.True (view.PerformClick ());
            }
            Assert.Equal (2, viewListener.Clicks);
        }

        [Fact]
        public void ContactsAndEnums ()
        {
            Login ();
            var bob = new Remote (host, "bob");
            // Waits for the contact list update that bob's arrival brings.
            events.Wait ("contacts");
            // Alice herself is not among the users, so bob is the only one.
            var contact = Sdk.ContactsManager.Users.Single ();
            Assert.Equal (bob.Id, contact.Id);
            Assert.Equal (bob.Id, contact.RealId);
            Assert.Same (PresenceStatus.Online, contact.Status);
            contact.Status = PresenceStatus.Busy;
            Assert.Same (PresenceStatus.Busy, contact.Status);
            var made = new ContactInfo ("carol@video.test/2", PresenceStatus.Logoff);
            Assert.Equal ("carol@video.test", made.RealId);
            Assert.Same (PresenceStatus.Logoff, made.Status);

            // Eight presence statuses. Lookup by the upper-case name such as "VIP_PUBLIC" works,
            // and an unknown number such as 42 maps to Undefined. An unknown name throws
            // ArgumentException.
            Assert.Equal (8, PresenceStatus.Values ().Length);
            Assert.Same (PresenceStatus.VipPublic, PresenceStatus.ValueOf ("VIP_PUBLIC"));
            Assert.Same (PresenceStatus.Busy, PresenceStatus.FromInt (PresenceStatus.Busy.ToInt ()));
            Assert.Same (PresenceStatus.Undefined, PresenceStatus.FromInt (42));
            Assert.Throws<ArgumentException> (() => PresenceStatus.ValueOf ("AWAY"));
            // Seven states; "normal" names Normal and number 5 is Conference.
            Assert.Equal (7, FSM.State.Values ().Length);
            Assert.Same (FSM.State.Normal, FSM.State.ValueOf ("normal"));
            Assert.Same (FSM.State.Conference, FSM.State.FromInt (5));
        }

        [Fact]
        public void FsmQueriesFollowTheClient ()
        {
            // Before login the state is Login; after it the state is Normal, and the login,
            // display name, host and port 4307 come from this fact's start.
            Assert.Same (FSM.State.Login, FSM.GetState ());
            Login ();
            Assert.Same (FSM.State.Normal, FSM.RealState);
            Assert.Equal ("alice", FSM.Login);
            Assert.Equal ("alice", FSM.DisplayName);
            Assert.Equal (host, FSM.ServerAddress);
            Assert.Equal (4307, FSM.ServerPort);
            Assert.NotNull (FSM.SID);
            Assert.Null (FSM.ConferenceId);
            var bob = new Remote (host, "bob");
            Assert.True (FSM.HasContact (bob.Id));
            // Bob joins first, so he is expected to own the conference alice joins next.
            bob.Client.Join ("room");
            Sdk.ConferenceManager.JoinConf ("room");
            events.Wait ("conference start");
            Assert.Equal ("room", FSM.ConferenceId);
            Assert.Equal (bob.Id, FSM.ConferenceOwner);
            Assert.True (FSM.IsPeerExists (bob.Id));
            // The start time is in Unix milliseconds and must lie within the last minute (60_000
            // ms).
            Assert.InRange (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () - FSM.ConferenceStartTime.Time, 0, 60_000);
            Assert.Null (FSM.ConferenceExpireTime);
            FSM.ConferenceName = "Weekly";
            Assert.Equal ("Weekly", FSM.ConferenceName);
            Assert.Null (FSM.GetProperty ("anything"));
            // Only the sum of the three values is checked.
            Assert.Equal (0, FSM.Rights + FSM.TarifRestr + FSM.Type);
        }

        [Fact]
        public void ListenersManagerEventsReachAnAttachedListenerUntilDetached ()
        {
            var manager = ListenersManager.Instance;
            var device = Sdk.AudioDeviceController.DefaultAudioDevice;
            // Each dispatch method of the manager is called directly, with no server involved, and
            // each must show up as its line on the attached listener.
            manager.OnAccept ("bob@x", "bob");
            // Dispatches given only an id, here and for RejectByTimeout and RecordRequest, are
            // expected to pass that id as the name too, hence "invite bob@x bob@x".
            manager.OnInvite ("bob@x");
            manager.Reject ("bob@x", "bob");
            manager.RejectByTimeout ("bob@x");
            manager.RecordRequest ("bob@x");
            manager.StartConference ();
            manager.EndConference ();
            manager.OnConferencePasswordRequired ("r");
            manager.OnConferenceWrongPassword ("r");
            // The empty recipient leaves a trailing space in the chat line.
            manager.OnChatMessageReceived ("bob@x", "bob", "hi", "");
            manager.OnLogin (true, "me@x");
            manager.OnLogout ();
            manager.OnServerStatus (false, "x", 1);
            manager.ServerStateChanged (FSM.State.Wait);
            manager.UpdateContactList ();
            manager.UpdateUserStatus ("bob@x", PresenceStatus.Public);
            manager.OnVideoDeviceUpdate (false);
            manager.OnAudioDeviceChanged (true, device);
            manager.OnAudioDeviceUpdate (false, true, device);
            manager.OnAudioDeviceResponse (true, false, device, new[] { device });
            manager.OnCalculateCustomLayouts (new[] { "bob@x", "carol@x" });
            // The video-option callbacks are reached by viewing the manager's own Java handle as
            // an IConferenceVideoOptionsCallback, without taking ownership of the handle.
            var options = Java.Lang.Object.GetObject<IConferenceVideoOptionsCallback> (manager.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            options.OnSelfViewOption (new SelfViewInfo (160, 120, 0.5f, 0.25f, 0.75f, 1f));
            options.OnVgCameraOption (new VideoViewInfo (640, 480, 0f, 0.5f, 1f, 0f));
            foreach (var line in new[] {
                "accept bob@x bob", "invite bob@x bob@x", "reject bob@x bob", "timeout bob@x bob@x", "record bob@x bob@x", "conference start",
                "conference end", "pin required r", "wrong pin r", "chat bob@x bob hi ", "login True me@x", "logout", "status False x 1",
                "state wait", "contacts", "user bob@x PUBLIC", "video False", $"audio changed True {device.DeviceName}", $"audio update False True {device.DeviceName}",
                $"audio state True False {device.DeviceName} {device.DeviceName}", "layouts bob@x,carol@x", "self 160x120 0.5,0.25 0.75,1", "vg 640x480 0,0.5 1,0" })
                Assert.True (events.Has (line), line);
            // After detaching, further dispatches must add nothing, so the last line is still the
            // camera option recorded before.
            manager.Detach (listener);
            manager.OnLogout ();
            manager.OnVideoDeviceUpdate (true);
            Assert.Equal ("vg 640x480 0,0.5 1,0", events.Last ());
        }

        [Fact]
        public void BuildConfigOfTheLibrary ()
        {
            // A new instance has a non-zero native handle, and the static values are those of a
            // release build of the com.dalnotix.sdk library.
            Assert.NotEqual (IntPtr.Zero, new BuildConfig ().Handle);
            Assert.Equal ("com.dalnotix.sdk", BuildConfig.LibraryPackageName);
            Assert.Equal ("release", BuildConfig.BuildType);
            Assert.False (BuildConfig.Debug);
        }
    }
}
