// Stand-in for the SDK's call screen and its controllers (com/dalnotix/sdk/domain/gui/...) and its
// ConferenceMoreView. The call screen shows the conference page (0) or a custom page; each change
// of page is reported through LayoutCallback.onLayoutApplied.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Stubs.AndroidSdk
{
    [JavaClass ("com/dalnotix/sdk/domain/gui/ICallScreenController")]
    internal sealed class CallScreenController
    {
        readonly SortedSet<int> customPages = new SortedSet<int> ();
        internal bool Shown, RoundedCorners, VadPageActive;
        internal int Page;

        internal void Show ()
        {
            Shown = true;
            ListenersManager.getInstance ().onLayoutApplied (Page);
        }

        internal void ShowCustomPage (int page)
        {
            customPages.Add (page);
            Page = page;
            Show ();
        }

        internal void RemoveCustomPage (int page)
        {
            customPages.Remove (page);
            if (Page == page)
                Page = 0;
            Show ();
        }

        /// <summary>Moves to the next page to the right or left, the conference page first.</summary>
        internal void Swipe (bool right)
        {
            var pages = new[] { 0 }.Concat (customPages.Where (p => p != 0)).ToList ();
            int i = pages.IndexOf (Page) + (right ? 1 : -1);
            Page = pages [System.Math.Clamp (i, 0, pages.Count - 1)];
            Show ();
        }
    }

    [JavaClass ("com/dalnotix/sdk/domain/gui/IParticipantLayoutController")]
    internal sealed class ParticipantLayoutController
    {
        static CallScreenController Screen => FenvaNor.getInstance ().CallScreen;

        public void showCustomPage (int pageNumber, int animation) => Screen.ShowCustomPage (pageNumber);

        public void removeCustomPage (int pageNumber) => Screen.RemoveCustomPage (pageNumber);

        public void swipePage (bool right) => Screen.Swipe (right);

        public void setRoundedCorners (bool rounded) => Screen.RoundedCorners = rounded;

        public void setVADPageActive (bool active) => Screen.VadPageActive = active;
    }

    [JavaClass ("com/dalnotix/sdk/domain/gui/ICallWindowController")]
    internal sealed class CallWindowController
    {
        object layoutParams;

        public object getCallLayoutParams () => layoutParams;

        public void setCallLayoutParams (object value) => layoutParams = value;
    }

    [JavaClass ("com/dalnotix/sdk/domain/gui/IExtraButtonController")]
    internal sealed class ExtraButtonController
    {
        public void setNewExtraButtons (IList buttons)
        {
            var list = FenvaNor.getInstance ().ExtraButtons;
            lock (list) {
                list.Clear ();
                if (buttons != null)
                    list.AddRange (buttons.Cast<object> ());
            }
        }

        public List<object> getCustomButtons ()
        {
            var list = FenvaNor.getInstance ().ExtraButtons;
            lock (list)
                return list.ToList ();
        }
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

    /// <summary>The "more" view of the call screen: it keeps its buttons, and a tap on it reaches its listener.</summary>
    [JavaClass ("com/dalnotix/sdk/presentation/views/ConferenceMoreView", "android/widget/LinearLayout", "android/view/View")]
    internal sealed class ConferenceMoreView
    {
        List<object> buttons = new List<object> ();
        object listener;

        public ConferenceMoreView (object context)
        {
        }

        /// <summary>
        /// Both constructors ignore their arguments. Android's LinearLayout applies layout and
        /// style attributes from attrs, but this stub applies none.
        /// </summary>
        public ConferenceMoreView (object context, object attrs)
        {
        }

        public void init (IList buttons, object listener)
        {
            this.buttons = buttons?.Cast<object> ().ToList () ?? new List<object> ();
            this.listener = listener;
        }

        public bool performClick ()
        {
            if (listener == null)
                return false;
            JavaVM.Call (listener, "onMoreViewClicked", "()V");
            return true;
        }
    }
}
