// Stand-in for the SDK's Java class com/vc/jnilib/FSM: static queries of the client's state.
using System.Linq;

namespace Stubs.AndroidSdk
{
    [JavaClass ("com/vc/jnilib/FSM")]
    internal static partial class FSM
    {
        static Server.ServerClient Client => FenvaNor.getInstance ().Connection;

        static Server.ConferenceInfo Conference => Client?.Conference;

        static string conferenceName;

        public static State GetState () => FenvaNor.getInstance ().State;

        public static State GetRealState () => FenvaNor.getInstance ().State;

        public static string GetLogin () => Client?.Name;

        public static string GetDisplayName () => Client?.Name;

        public static string GetServerAddress () => Client?.Server.Host;

        public static int GetServerPort () => Client?.Server.Port ?? 0;

        public static string GetSID () => Client?.SessionId;

        public static string GetConferenceId () => Conference?.Name;

        /// <summary>The name set with SetConferenceName, else the conference's own.</summary>
        public static string GetConferenceName () => Conference == null ? null : conferenceName ?? Conference.Name;

        public static void SetConferenceName (string name) => conferenceName = name;

        public static string GetConferenceOwner () => Conference?.Owner;

        public static JavaDate GetConferenceStartTime () => Conference == null ? null : new JavaDate (Conference.Started);

        /// <summary>Conferences on the server stand-in do not expire.</summary>
        public static JavaDate GetConferenceExpireTime () => null;

        public static bool HasContact (string peerId) => Client != null && Client.Contacts.Any (c => c.Id == peerId);

        /// <summary>Whether the peer is in this client's conference.</summary>
        public static bool IsPeerExists (string p0) => Conference?.Members.Contains (p0) == true;

        /// <summary>The server stand-in publishes no properties.</summary>
        public static string GetProperty (string p0) => null;

        /// <summary>The server stand-in grants no rights, sets no tariff restrictions and has one client type.</summary>
        public static int GetRights () => 0;

        public static int GetTarifRestr () => 0;

        public static new int GetType () => 0;
    }
}
