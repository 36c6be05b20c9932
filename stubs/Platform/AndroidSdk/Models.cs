// Stand-in for the SDK's Java value classes: the PresenceStatus and FSM$State enums, ContactInfo and
// TCExtraButton.
using Stubs.Server;

namespace Stubs.AndroidSdk
{
    [JavaClass ("com/vc/data/enums/PresenceStatus", "java/lang/Enum")]
    internal sealed class PresenceStatus
    {
        public static readonly PresenceStatus UNDEFINED = new PresenceStatus ("UNDEFINED");
        public static readonly PresenceStatus INVALID = new PresenceStatus ("INVALID");
        public static readonly PresenceStatus LOGOFF = new PresenceStatus ("LOGOFF");
        public static readonly PresenceStatus ONLINE = new PresenceStatus ("ONLINE");
        public static readonly PresenceStatus BUSY = new PresenceStatus ("BUSY");
        public static readonly PresenceStatus PUBLIC = new PresenceStatus ("PUBLIC");
        public static readonly PresenceStatus VIP_PUBLIC = new PresenceStatus ("VIP_PUBLIC");
        public static readonly PresenceStatus MULTIHOST = new PresenceStatus ("MULTIHOST");

        readonly string name;

        PresenceStatus (string name) => this.name = name;

        public override string ToString () => name;

        /// <summary>The presence the server's status of a user shows as.</summary>
        internal static PresenceStatus Of (UserStatus status) => status switch {
            UserStatus.Online => ONLINE,
            UserStatus.Busy => BUSY,
            UserStatus.Offline => LOGOFF,
            _ => INVALID,
        };
    }

    internal static class FSM
    {
        [JavaClass ("com/vc/jnilib/FSM$State", "java/lang/Enum")]
        internal sealed class State
        {
            public static readonly State none = new State ("none");
            public static readonly State connect = new State ("connect");
            public static readonly State login = new State ("login");
            public static readonly State normal = new State ("normal");
            public static readonly State wait = new State ("wait");
            public static readonly State conference = new State ("conference");
            public static readonly State close = new State ("close");

            readonly string name;

            State (string name) => this.name = name;

            public override string ToString () => name;
        }
    }

    [JavaClass ("com/dalnotix/sdk/domain/models/ContactInfo")]
    internal sealed class ContactInfo
    {
        readonly string id;
        readonly PresenceStatus status;

        public ContactInfo (string id, PresenceStatus status)
        {
            this.id = id;
            this.status = status;
        }

        public string getId () => id;

        public PresenceStatus getStatus () => status;
    }

    [JavaClass ("com/dalnotix/sdk/presentation/views/TCExtraButton")]
    internal sealed class TCExtraButton
    {
        readonly string title;
        readonly object action;

        public TCExtraButton (string title, object action)
        {
            this.title = title;
            this.action = action;
        }

        public string getTitle () => title;

        public object getAction () => action;
    }
}
