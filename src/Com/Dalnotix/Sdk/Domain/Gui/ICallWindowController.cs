/*
 * Wraps a Java object so C# can read and replace its Android WindowManager.LayoutParams through
 * one property, with calls crossing JNI in both directions. Going out, the accessors call the Java
 * getter or setter by name and signature through the static _members cache. Coming in, the runtime
 * obtains the cached delegates named in the Register attributes. A Java call on an object backed
 * by a managed subclass then reaches the n_ methods, which find the managed peer and run its
 * override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Gui {
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/gui/ICallWindowController", DoNotGenerateAcw=true)]
	public class ICallWindowController : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances, this holds the Java class reference and caches method IDs
		/// looked up by the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/gui/ICallWindowController", typeof (ICallWindowController));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ICallWindowController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe ICallWindowController ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means Java created this object first and is now attaching its
			// managed peer, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// SetHandle must bind the new Java object to this peer before FinishCreateInstance
			// runs the Java constructor; TransferLocalRef makes the peer the owner of the local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe virtual global::Android.Views.WindowManagerLayoutParams? CallLayoutParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.gui']/interface[@name='ICallWindowController']/method[@name='getCallLayoutParams' and count(parameter)=0]"
			[Register ("getCallLayoutParams", "()Landroid/view/WindowManager$LayoutParams;", "GetGetCallLayoutParamsHandler")]
			get {
				const string __id = "getCallLayoutParams.()Landroid/view/WindowManager$LayoutParams;";
				try {
					// The local reference that Java returns is handed to the wrapper to own, and a
					// null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.gui']/interface[@name='ICallWindowController']/method[@name='setCallLayoutParams' and count(parameter)=1 and parameter[1][@type='android.view.WindowManager.LayoutParams']]"
			[Register ("setCallLayoutParams", "(Landroid/view/WindowManager$LayoutParams;)V", "GetSetCallLayoutParams_Landroid_view_WindowManager_LayoutParams_Handler")]
			set {
				const string __id = "setCallLayoutParams.(Landroid/view/WindowManager$LayoutParams;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null goes to Java as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until Java returns, so its reference is not
					// released during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getCallLayoutParams;
#pragma warning disable 0169
		static Delegate GetGetCallLayoutParamsHandler ()
		{
			if (cb_getCallLayoutParams == null)
				cb_getCallLayoutParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallLayoutParams);
			return cb_getCallLayoutParams;
		}

		static IntPtr n_GetCallLayoutParams (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so the peer
			// looked up here must not release it.
			global::Com.Dalnotix.Sdk.Domain.Gui.ICallWindowController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.ICallWindowController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property so that a managed override supplies the value,
			// then returns a fresh local reference for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.CallLayoutParams);
		}
#pragma warning restore 0169

		static Delegate? cb_setCallLayoutParams_Landroid_view_WindowManager_LayoutParams_;
#pragma warning disable 0169
		static Delegate GetSetCallLayoutParams_Landroid_view_WindowManager_LayoutParams_Handler ()
		{
			if (cb_setCallLayoutParams_Landroid_view_WindowManager_LayoutParams_ == null)
				cb_setCallLayoutParams_Landroid_view_WindowManager_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallLayoutParams_Landroid_view_WindowManager_LayoutParams_);
			return cb_setCallLayoutParams_Landroid_view_WindowManager_LayoutParams_;
		}

		static void n_SetCallLayoutParams_Landroid_view_WindowManager_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			global::Com.Dalnotix.Sdk.Domain.Gui.ICallWindowController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.ICallWindowController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.WindowManagerLayoutParams? __params = global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.CallLayoutParams = __params;
		}
#pragma warning restore 0169

	}
}
