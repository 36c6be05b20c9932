// Stand-in for the Android framework types the binding and the adapter use: Activity, Application,
// Context, View with its click listener and PerformClick, LinearLayout, AttributeSet,
// WindowManager.LayoutParams and HwParcel. There is no separate UI thread: RunOnUiThread runs the
// action at once.
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register ("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context ()
        {
        }

        protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>The one Application of the process.</summary>
        public virtual Context ApplicationContext => Android.App.Application.Instance;
    }
}

namespace Android.App
{
    [Register ("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Android.Content.Context
    {
        static Application instance;

        public Application ()
        {
        }

        protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        internal static Application Instance {
            get {
                // The first call creates the Application, unlike Android, where the system creates
                // it when the process starts and before any Activity.
                lock (typeof (Application))
                    return instance ??= new Application ();
            }
        }
    }

    [Register ("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        public Activity ()
        {
        }

        protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public Application Application => Application.Instance;

        public void RunOnUiThread (Action action) => action ();
    }
}

namespace Android.Util
{
    [Register ("android/util/AttributeSet", "", "")]
    public interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.Views
{
    [Register ("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>A tap on the view, as on a device.</summary>
        public bool PerformClick () => (bool) Stubs.JavaVM.Call (Stubs.JavaVM.Deref (Handle), "performClick", "()Z");

        [Register ("android/view/View$OnClickListener", "", "")]
        public interface IOnClickListener : IJavaObject
        {
        }
    }

    [Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
    public class WindowManagerLayoutParams : Java.Lang.Object
    {
        public WindowManagerLayoutParams ()
        {
        }

        protected WindowManagerLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}

namespace Android.Widget
{
    [Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : Android.Views.View
    {
        protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}

namespace Android.OS
{
    [Register ("android/os/HwParcel", DoNotGenerateAcw = true)]
    public class HwParcel : Java.Lang.Object
    {
        protected HwParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
