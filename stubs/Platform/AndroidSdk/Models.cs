// Stand-in for the SDK's Java value classes: the PresenceStatus and FSM$State enums, ContactInfo,
// SelfViewInfo, VideoViewInfo and BuildConfig, and java.util.Date.
using System;
using System.Linq;
using Stubs.Server;

namespace Stubs.AndroidSdk
{
    /// <summary>A Java enum constant: its name and its int.</summary>
    internal abstract class JavaEnum<T> where T : JavaEnum<T>
    {
        readonly string name;
        readonly int value;

        protected JavaEnum (string name, int value)
        {
            this.name = name;
            this.value = value;
        }

        public override string ToString () => name;

        /// <summary>
        /// Java's Enum has name() and ordinal(), and this stub has neither: ToString gives the
        /// name, as Java's does, and ToInt gives the int passed to the constructor, not the
        /// constant's position (PresenceStatus.UNDEFINED gives -127).
        /// </summary>
        public int ToInt () => value;

        protected static T[] Constants => typeof (T).GetFields ().Where (f => f.FieldType == typeof (T)).Select (f => (T) f.GetValue (null)).ToArray ();

        /// <summary>
        /// Java's values gives an array of the enum type, where this one is typed object[]. For a
        /// null name, valueOf below throws ArgumentException, where Java's throws
        /// NullPointerException.
        /// </summary>
        public static object[] values () => Constants;

        /// <summary>Throws, as Java's valueOf does, for a name that is no constant.</summary>
        public static T valueOf (string name)
            => Constants.FirstOrDefault (c => c.name == name) ?? throw new ArgumentException ($"No enum constant {typeof (T).Name}.{name}");

        protected static T FromInt (int value, T otherwise) => Constants.FirstOrDefault (c => c.value == value) ?? otherwise;
    }

    [JavaClass ("com/vc/data/enums/PresenceStatus", "java/lang/Enum")]
    internal sealed class PresenceStatus : JavaEnum<PresenceStatus>
    {
        public static readonly PresenceStatus UNDEFINED = new PresenceStatus ("UNDEFINED", -127);
        public static readonly PresenceStatus INVALID = new PresenceStatus ("INVALID", -1);
        public static readonly PresenceStatus LOGOFF = new PresenceStatus ("LOGOFF", 0);
        public static readonly PresenceStatus ONLINE = new PresenceStatus ("ONLINE", 1);
        public static readonly PresenceStatus BUSY = new PresenceStatus ("BUSY", 2);
        public static readonly PresenceStatus PUBLIC = new PresenceStatus ("PUBLIC", 3);
        public static readonly PresenceStatus VIP_PUBLIC = new PresenceStatus ("VIP_PUBLIC", 4);
        public static readonly PresenceStatus MULTIHOST = new PresenceStatus ("MULTIHOST", 5);

        PresenceStatus (string name, int value) : base (name, value)
        {
        }

        /// <summary>UNDEFINED for an int that is no status.</summary>
        public static PresenceStatus FromInt (int id) => FromInt (id, UNDEFINED);

        /// <summary>The presence the server's status of a user shows as.</summary>
        internal static PresenceStatus Of (UserStatus status) => status switch {
            UserStatus.Online => ONLINE,
            UserStatus.Busy => BUSY,
            UserStatus.Offline => LOGOFF,
            _ => INVALID,
        };
    }

    internal static partial class FSM
    {
        [JavaClass ("com/vc/jnilib/FSM$State", "java/lang/Enum")]
        internal sealed class State : JavaEnum<State>
        {
            public static readonly State none = new State ("none", 0);
            public static readonly State connect = new State ("connect", 1);
            public static readonly State login = new State ("login", 2);
            public static readonly State normal = new State ("normal", 3);
            public static readonly State wait = new State ("wait", 4);
            public static readonly State conference = new State ("conference", 5);
            public static readonly State close = new State ("close", 6);

            State (string name, int value) : base (name, value)
            {
            }

            /// <summary>none for an int that is no state.</summary>
            public static State FromInt (int i) => FromInt (i, none);
        }
    }

    [JavaClass ("com/dalnotix/sdk/domain/models/ContactInfo")]
    internal sealed class ContactInfo
    {
        readonly string id;
        PresenceStatus status;

        public ContactInfo (string id, PresenceStatus status)
        {
            this.id = id;
            this.status = status;
        }

        public string getId () => id;

        /// <summary>The id without an instance suffix.</summary>
        public string getRealId () => FenvaNor.removeInstanceSuffix (id);

        public PresenceStatus getStatus () => status;

        public void setStatus (PresenceStatus status) => this.status = status;
    }

    /// <summary>Where a video view sits: its size and its position in portrait and in landscape.</summary>
    internal abstract class ViewInfo
    {
        readonly int width, height;
        readonly float xPortrait, yPortrait, xLandscape, yLandscape;

        protected ViewInfo (int width, int height, float xPortrait, float yPortrait, float xLandscape, float yLandscape)
        {
            this.width = width;
            this.height = height;
            this.xPortrait = xPortrait;
            this.yPortrait = yPortrait;
            this.xLandscape = xLandscape;
            this.yLandscape = yLandscape;
        }

        public int getWidth () => width;

        public int getHeight () => height;

        public float getxPortrait () => xPortrait;

        public float getyPortrait () => yPortrait;

        public float getxLandscape () => xLandscape;

        public float getyLandscape () => yLandscape;
    }

    [JavaClass ("com/dalnotix/sdk/domain/models/SelfViewInfo")]
    internal sealed class SelfViewInfo : ViewInfo
    {
        public SelfViewInfo (int width, int height, float xPortrait, float yPortrait, float xLandscape, float yLandscape)
            : base (width, height, xPortrait, yPortrait, xLandscape, yLandscape)
        {
        }
    }

    [JavaClass ("com/dalnotix/sdk/domain/models/VideoViewInfo")]
    internal sealed class VideoViewInfo : ViewInfo
    {
        public VideoViewInfo (int width, int height, float xPortrait, float yPortrait, float xLandscape, float yLandscape)
            : base (width, height, xPortrait, yPortrait, xLandscape, yLandscape)
        {
        }
    }

    [JavaClass ("com/dalnotix/sdk/BuildConfig")]
    internal sealed class BuildConfig
    {
        public BuildConfig ()
        {
        }
    }

    [JavaClass ("java/util/Date")]
    internal sealed class JavaDate
    {
        readonly DateTimeOffset time;

        /// <summary>
        /// Java's Date is built from milliseconds since the Unix epoch and can be changed with
        /// setTime. This one is built from a DateTimeOffset and cannot be changed; getTime gives
        /// those milliseconds, as Java's does.
        /// </summary>
        public JavaDate (DateTimeOffset time) => this.time = time;

        public long getTime () => time.ToUnixTimeMilliseconds ();
    }
}
