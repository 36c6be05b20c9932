/*
 * Lists user presence status codes; the trampolines pass these values to callbacks without
 * conversion.
 */
namespace Dalnotix.Sdk.Binding.iOS
{
    public enum TCSDKUserPresStatus
    {
        Undef = -127,
        Unknown = -1,
        Offline = 0,
        Online = 1,
        Busy = 2,
        Busy1 = 3,
        Busy2 = 4,
        Busy3 = 5,
        InCloud = 100
    }
}
