/*
 * Audio output routes, as a native-sized integer enum for Objective-C interop.
 */
namespace Dalnotix.Sdk.Binding.iOS
{
    [ObjCRuntime.Native]
    public enum TCSDKAudioOutputType : long
    {
        /// <summary>
        /// Values are implicit, counting up from zero, so NoSound is 0.
        /// </summary>
        NoSound,
        LoudSpeaker,
        Headphones,
        Builtin,
        Bluetooth,
        CarAudio,
    }
}
