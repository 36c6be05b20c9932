/*
 * Wraps a Java object that pairs a title string with an Android View.IOnClickListener, and
 * ConferenceMoreView.Init takes lists of these. Managed code creates one through the two-argument
 * constructor and reads the values back through the Title and Action getters, which call Java. The
 * n_ callbacks let Java read Title and Action from a managed subclass that overrides them.
 */
#pragma warning disable CS0108
#pragma warning disable CS0109
#pragma warning disable CS0114
#pragma warning disable CS0169
#pragma warning disable CS0219
#pragma warning disable CS1591
#pragma warning disable CS8981

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Presentation.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='TCExtraButton']"
	[global::Android.Runtime.Register ("com/dalnotix/sdk/presentation/views/TCExtraButton", DoNotGenerateAcw=true)]
	public class TCExtraButton : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (TCExtraButton); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer decides whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected TCExtraButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='TCExtraButton']/constructor[@name='TCExtraButton' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.view.View.OnClickListener']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Landroid/view/View$OnClickListener;)V", "")]
		public unsafe TCExtraButton (string? title, global::Android.Views.View.IOnClickListener? action) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is already wrapping an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A null title becomes a null Java string. The local reference is deleted in finally,
			// and action is kept alive because only its handle is passed.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Landroid/view/View$OnClickListener;)V", GetType (), __args);
				// Takes over the local reference before FinishCreateInstance runs the (String,
				// OnClickListener) constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Landroid/view/View$OnClickListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				global::System.GC.KeepAlive (action);
			}
		}

		static Delegate? cb_getAction;

		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Returns a new local reference to the Java side of the listener, so Java receives an
		/// object reference and not a managed value.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Action);
		}

		static Delegate? cb_getTitle;

		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Creates a local Java string for Java to receive; a null title gives a null reference.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='TCExtraButton']/method[@name='getAction' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View.IOnClickListener Action {
			[global::Android.Runtime.Register ("getAction", "()Landroid/view/View$OnClickListener;", "GetGetActionHandler")]
			get {
				const string __id = "getAction.()Landroid/view/View$OnClickListener;";

				// Returns a local reference. TransferLocalRef in the next line hands it to
				// GetObject, which releases it. A null Java result comes back as null even though
				// the ! operator hides this.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='TCExtraButton']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe string? Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string and releases its local reference in the same step; a null
				// Java value stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds this type to its Java class; the constructor and both getters find their method
		/// IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/presentation/views/TCExtraButton", typeof (TCExtraButton));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
