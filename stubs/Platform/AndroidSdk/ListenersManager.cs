// Stand-in for the SDK's Java class com/dalnotix/sdk/ListenersManager: it hands each event to every
// attached listener that implements the matching DalnoTixListener callback interface. On a device the
// SDK posts events to the main thread, which reaches them only after the app's Start has attached its
// listener; here events that come while no listener is attached wait for the first one. It is itself
// a video-options and layout callback, which hands each call on to the listeners.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Stubs.AndroidSdk
{
    [JavaClass ("com/dalnotix/sdk/ListenersManager", "com/dalnotix/sdk/DalnoTixListener$ConferenceVideoOptionsCallback",
        "com/dalnotix/sdk/DalnoTixListener$LayoutCallback")]
    internal sealed class ListenersManager
    {
        const string Callback = "com/dalnotix/sdk/DalnoTixListener$";
        const string Str = "Ljava/lang/String;";
        const string Device = "Lcom/dalnotix/sdk/domain/models/AudioDeviceInfo;";
        static readonly ListenersManager instance = new ListenersManager ();

        readonly List<object> listeners = new List<object> ();
        readonly List<(string Interface, string Name, string Signature, object[] Args)> waiting = new List<(string, string, string, object[])> ();

        public static ListenersManager getInstance () => instance;

        public ListenersManager ()
        {
        }

        public void attach (object listener)
        {
            lock (listeners) {
                if (listener == null || listeners.Contains (listener))
                    return;
                listeners.Add (listener);
                var held = waiting.ToList ();
                waiting.Clear ();
                foreach (var e in held)
                    Raise (e.Interface, e.Name, e.Signature, e.Args);
            }
        }

        public void detach (object listener)
        {
            lock (listeners)
                listeners.Remove (listener);
        }

        /// <summary>Drops the events held for a listener, when the SDK starts or stops.</summary>
        internal void Reset ()
        {
            lock (listeners)
                waiting.Clear ();
        }

        void Raise (string callbackInterface, string name, string signature, params object[] args)
        {
            lock (listeners) {
                if (listeners.Count == 0) {
                    waiting.Add ((callbackInterface, name, signature, args));
                    return;
                }
                foreach (var l in listeners.ToList ())
                    if (JavaVM.IsInstanceOf (l, Callback + callbackInterface))
                        JavaVM.Call (l, name, signature, args);
            }
        }

        static string NameOf (string peerId) => FenvaNor.Current?.NameOf (peerId) ?? peerId;

        public void onLogin (bool loggedIn, string id) => Raise ("LoginEventsCallback", "onLogin", "(Z" + Str + ")V", loggedIn, id);

        public void onLogout () => Raise ("LoginEventsCallback", "onLogout", "()V");

        public void onServerStatus (bool connected, string host, int port)
            => Raise ("ServerStatusEventsCallback", "onServerStatus", "(Z" + Str + "I)V", connected, host, port);

        public void serverStateChanged (FSM.State state) => Raise ("ServerStatusEventsCallback", "onStateChanged", "(Lcom/vc/jnilib/FSM$State;)V", state);

        public void updateUserStatus (string id, PresenceStatus status)
            => Raise ("UserStatusEventsCallback", "onUserStatusUpdate", "(" + Str + "Lcom/vc/data/enums/PresenceStatus;)V", id, status);

        public void updateContactList () => Raise ("UserStatusEventsCallback", "onContactListUpdate", "()V");

        public void onInvite (string peerId) => Raise ("ConferenceEventsCallback", "onInvite", "(" + Str + Str + ")V", peerId, NameOf (peerId));

        public void onAccept (string peerId, string name) => Raise ("ConferenceEventsCallback", "onAccept", "(" + Str + Str + ")V", peerId, name);

        public void reject (string peerId, string name) => Raise ("ConferenceEventsCallback", "onReject", "(" + Str + Str + ")V", peerId, name);

        public void rejectByTimeout (string peerId) => Raise ("ConferenceEventsCallback", "onRejectTimeout", "(" + Str + Str + ")V", peerId, NameOf (peerId));

        public void recordRequest (string peerId) => Raise ("ConferenceEventsCallback", "onRecordRequest", "(" + Str + Str + ")V", peerId, NameOf (peerId));

        public void startConference () => Raise ("ConferenceEventsCallback", "onConferenceStart", "()V");

        public void endConference () => Raise ("ConferenceEventsCallback", "onConferenceEnd", "()V");

        public void onChatMessageReceived (string fromId, string fromName, string message, string toId)
            => Raise ("ChatEventsCallback", "onChatMessageReceived", "(" + Str + Str + Str + Str + ")V", fromId, fromName, message, toId);

        public void onConferencePasswordRequired (string confId) => Raise ("ConferenceEventsCallback", "onConferencePasswordRequired", "(" + Str + ")V", confId);

        public void onConferenceWrongPassword (string confId) => Raise ("ConferenceEventsCallback", "onConferenceWrongPassword", "(" + Str + ")V", confId);

        public void onAudioDeviceChanged (bool playerMute, AudioDeviceInfo pair)
            => Raise ("AudioDeviceCallback", "onAudioDeviceChanged", "(Z" + Device + ")V", playerMute, pair);

        public void onAudioDeviceResponse (bool mutePlayer, bool muteRecorder, AudioDeviceInfo active, IList pairs)
            => Raise ("AudioDeviceCallback", "onAudioDeviceResponse", "(ZZ" + Device + "Ljava/util/List;)V", mutePlayer, muteRecorder, active, pairs);

        public void onAudioDeviceUpdate (bool playerMute, bool recorderMute, AudioDeviceInfo pair)
            => Raise ("AudioDeviceCallback", "onAudioDeviceUpdate", "(ZZ" + Device + ")V", playerMute, recorderMute, pair);

        public void onVideoDeviceUpdate (bool videoEnabled) => Raise ("VideoDeviceCallback", "onVideoDeviceUpdate", "(Z)V", videoEnabled);

        public void onCalculateCustomLayouts (IList conferencePeers) => Raise ("LayoutCallback", "onCalculateCustomLayouts", "(Ljava/util/List;)V", conferencePeers);

        public void onLayoutApplied (int page) => Raise ("LayoutCallback", "onLayoutApplied", "(I)V", page);

        public void onSelfViewOption (SelfViewInfo info)
            => Raise ("ConferenceVideoOptionsCallback", "onSelfViewOption", "(Lcom/dalnotix/sdk/domain/models/SelfViewInfo;)V", info);

        public void onVgCameraOption (VideoViewInfo info)
            => Raise ("ConferenceVideoOptionsCallback", "onVgCameraOption", "(Lcom/dalnotix/sdk/domain/models/VideoViewInfo;)V", info);
    }
}
