/*
 * Theme identifiers marshaled at native word size as unsigned; LightBlue through Server_Dark are 0
 * to 8, and None is 9.
 */
using ObjCRuntime;

namespace Dalnotix.Sdk.Binding.iOS
{
    [Native]
    public enum TCThemeUID : ulong
    {
        LightBlue,
        LightRed,
        BlackBlue,
        Turquoise,
        Dark,
        Light,
        Server,
        Server_Light,
        Server_Dark,
        None = 9
    }
}
