// Stand-in for the SDK's device controllers (com/dalnotix/sdk/domain/devices/...) over a plain device
// with a few audio outputs. A conference starts with the microphone, speaker and camera states set
// as enabled by default.
using System.Collections.Generic;
using System.Linq;

namespace Stubs.AndroidSdk
{
    [JavaClass ("com/dalnotix/sdk/domain/models/AudioDeviceInfo")]
    internal sealed class AudioDeviceInfo
    {
        readonly string deviceName;
        readonly int iconResource, iconResourceMute;

        public AudioDeviceInfo (string deviceName, int iconResource, int iconResourceMute)
        {
            this.deviceName = deviceName;
            this.iconResource = iconResource;
            this.iconResourceMute = iconResourceMute;
        }

        public string getDeviceName () => deviceName;

        public int getIconResource () => iconResource;

        public int getIconResourceMute () => iconResourceMute;
    }

    [JavaClass ("com/dalnotix/sdk/domain/devices/IAudioDeviceController")]
    internal sealed class AudioDeviceController
    {
        /// <summary>The device's audio outputs.</summary>
        static readonly List<AudioDeviceInfo> outputs = new List<AudioDeviceInfo> {
            new AudioDeviceInfo ("Speaker", 0x7f080101, 0x7f080102),
            new AudioDeviceInfo ("Earpiece", 0x7f080103, 0x7f080104),
            new AudioDeviceInfo ("Headset", 0x7f080105, 0x7f080106),
        };

        AudioDeviceInfo defaultDevice = outputs [0], current = outputs [0];
        bool microphoneMuted, speakerMuted, micEnabledByDefault = true, speakerEnabledByDefault = true;

        static ListenersManager Listeners => ListenersManager.getInstance ();

        internal void ConferenceStarted ()
        {
            microphoneMuted = !micEnabledByDefault;
            speakerMuted = !speakerEnabledByDefault;
            current = defaultDevice;
        }

        public AudioDeviceInfo getDefaultAudioDevice () => defaultDevice;

        public void setDefaultAudioDevice (AudioDeviceInfo device) => defaultDevice = device;

        public void changeAudioDevice (AudioDeviceInfo device)
        {
            current = device;
            Listeners.onAudioDeviceChanged (speakerMuted, device);
        }

        public void requestAudioState () => Listeners.onAudioDeviceResponse (speakerMuted, microphoneMuted, current, outputs.ToList<object> ());

        public void muteSpeaker (bool mute)
        {
            speakerMuted = mute;
            Listeners.onAudioDeviceUpdate (speakerMuted, microphoneMuted, current);
        }

        public void muteMicrophone (bool mute)
        {
            microphoneMuted = mute;
            Listeners.onAudioDeviceUpdate (speakerMuted, microphoneMuted, current);
        }

        public bool isMicrophoneMuted () => microphoneMuted;

        public bool isMicEnabledByDefault () => micEnabledByDefault;

        public void setDefaultMicEnabled (bool isEnabled) => micEnabledByDefault = isEnabled;

        public bool isSpeakerEnabledByDefault () => speakerEnabledByDefault;

        public void setDefaultSpeakerEnabled (bool isEnabled) => speakerEnabledByDefault = isEnabled;
    }

    [JavaClass ("com/dalnotix/sdk/domain/devices/IVideoDeviceController")]
    internal sealed class VideoDeviceController
    {
        bool cameraMuted, cameraEnabledByDefault = true;

        internal void ConferenceStarted () => cameraMuted = !cameraEnabledByDefault;

        public void muteCamera (bool mute)
        {
            cameraMuted = mute;
            ListenersManager.getInstance ().onVideoDeviceUpdate (!mute);
        }

        public bool isCameraMuted () => cameraMuted;

        public bool isCameraEnabledByDefault () => cameraEnabledByDefault;

        public void setDefaultCameraEnabled (bool isEnabled) => cameraEnabledByDefault = isEnabled;
    }
}
