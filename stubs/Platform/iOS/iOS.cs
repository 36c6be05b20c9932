// Stand-in for the parts of Foundation, UIKit, ObjCRuntime, CoreGraphics and CoreFoundation that
// FenvaNoriOS and the TCSDK stand-in use. There is no separate main thread: InvokeOnMainThread runs
// the action at once, and NSThread.IsMain tells whether the caller runs inside it.
using System;

namespace ObjCRuntime
{
    /// <summary>Marks an enum marshalled as a native-sized integer.</summary>
    [AttributeUsage (AttributeTargets.Enum)]
    public sealed class NativeAttribute : Attribute
    {
    }
}

// FenvaNoriOS names these namespaces and uses none of their types; a namespace exists in an
// assembly only through a type in it.
namespace CoreGraphics
{
    static class NamespaceMarker
    {
    }
}

namespace CoreFoundation
{
    static class NamespaceMarker
    {
    }
}

namespace Foundation
{
    public class NSObject
    {
        [ThreadStatic]
        static bool onMainThread;

        internal static bool OnMainThread => onMainThread;

        public void InvokeOnMainThread (Action action)
        {
            var was = onMainThread;
            onMainThread = true;
            try {
                action ();
            } finally {
                onMainThread = was;
            }
        }
    }

    public sealed class NSThread : NSObject
    {
        public static bool IsMain => OnMainThread;
    }

    public sealed class NSString : NSObject
    {
        readonly string value;

        public NSString (string value) => this.value = value;

        public static explicit operator string (NSString s) => s?.value;
    }

    public sealed class NSBundle : NSObject
    {
        public static NSBundle MainBundle { get; } = new NSBundle ();
    }
}

namespace UIKit
{
    public class UIViewController : Foundation.NSObject
    {
        public UIViewController PresentedViewController { get; private set; }

        public void PresentViewController (UIViewController viewControllerToPresent, bool animated, Action completionHandler)
        {
            PresentedViewController = viewControllerToPresent;
            completionHandler?.Invoke ();
        }
    }

    public sealed class UIImage : Foundation.NSObject
    {
    }

    public class UIWindow : Foundation.NSObject
    {
        public UIViewController RootViewController { get; set; }

        /// <summary>Makes this the application's key window.</summary>
        public void MakeKeyAndVisible () => UIApplication.SharedApplication.KeyWindow = this;
    }

    public sealed class UIApplication : Foundation.NSObject
    {
        public static UIApplication SharedApplication { get; } = new UIApplication ();

        public UIWindow KeyWindow { get; internal set; }
    }
}
