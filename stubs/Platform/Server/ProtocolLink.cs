// The SDKs' protocol links, as both SDK stand-ins parse them: "dalnotix:TARGET" or
// "dalnotix://TARGET" names the user or conference TARGET to call.
using System;

namespace Stubs.Server
{
    public static class ProtocolLink
    {
        /// <summary>The link's target, or null when it is no such link.</summary>
        public static string Target (string link)
        {
            const string scheme = "dalnotix:";
            if (link == null || !link.StartsWith (scheme, StringComparison.OrdinalIgnoreCase))
                return null;
            var target = link.Substring (scheme.Length).TrimStart ('/');
            return target.Length > 0 ? target : null;
        }
    }
}
