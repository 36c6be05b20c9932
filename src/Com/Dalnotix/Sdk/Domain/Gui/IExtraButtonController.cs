/*
 * Lets C# read a Java object's list of TCExtraButton items and hand it a replacement list over
 * JNI. Reads turn the returned java.util.List into an IList through JavaList. Writes turn the
 * IList into a Java list reference for the call and delete that reference afterwards. For managed
 * subclasses, Java calls come in through the cached delegates and n_ methods, which wrap the
 * borrowed Java arguments and pass them to the virtual members so that overrides run.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Gui {
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/gui/IExtraButtonController", DoNotGenerateAcw=true)]
	public class IExtraButtonController : global::Java.Lang.Object {
		/// <summary>
		/// Method IDs are cached here per "name.signature" key, so each Java method is looked up
		/// once per class rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/gui/IExtraButtonController", typeof (IExtraButtonController));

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

		protected IExtraButtonController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe IExtraButtonController ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets a Java object of its own Java
			// type rather than one of this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>? CustomButtons {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.gui']/interface[@name='IExtraButtonController']/method[@name='getCustomButtons' and count(parameter)=0]"
			[Register ("getCustomButtons", "()Ljava/util/List;", "GetGetCustomButtonsHandler")]
			get {
				const string __id = "getCustomButtons.()Ljava/util/List;";
				try {
					// JavaList wraps the returned local reference and takes ownership of it; a
					// null Java list comes back as null.
					return global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getCustomButtons;
#pragma warning disable 0169
		static Delegate GetGetCustomButtonsHandler ()
		{
			if (cb_getCustomButtons == null)
				cb_getCustomButtons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomButtons);
			return cb_getCustomButtons;
		}

		static IntPtr n_GetCustomButtons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnotix.Sdk.Domain.Gui.IExtraButtonController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IExtraButtonController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts whatever list the managed override returns into a local Java list reference
			// for the Java caller; a null list becomes a zero handle.
			return global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>.ToLocalJniHandle (__this.CustomButtons);
		}
#pragma warning restore 0169
		[Register ("setNewExtraButtons", "(Ljava/util/List;)V", "GetSetNewExtraButtons_Ljava_util_List_Handler")]
		public unsafe virtual void SetNewExtraButtons (global::System.Collections.Generic.IList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>? btns)
		{
			const string __id = "setNewExtraButtons.(Ljava/util/List;)V";
			// The conversion sits outside the try, so if it throws there is no reference for the
			// finally to delete.
			IntPtr native_btns = global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>.ToLocalJniHandle (btns);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_btns);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The list reference exists only for this call, so it is deleted even when the
				// Java method throws; local references are a limited JNI resource and would
				// otherwise pile up until the native frame returns.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_btns);
				global::System.GC.KeepAlive (btns);
			}
		}

		static Delegate? cb_setNewExtraButtons_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetNewExtraButtons_Ljava_util_List_Handler ()
		{
			// Built on first request and cached; the runtime asks for it by the name given in
			// SetNewExtraButtons' Register attribute when it binds setNewExtraButtons for a
			// managed subclass.
			if (cb_setNewExtraButtons_Ljava_util_List_ == null)
				cb_setNewExtraButtons_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNewExtraButtons_Ljava_util_List_);
			return cb_setNewExtraButtons_Ljava_util_List_;
		}

		static void n_SetNewExtraButtons_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_btns)
		{
			global::Com.Dalnotix.Sdk.Domain.Gui.IExtraButtonController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IExtraButtonController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the Java caller's list reference with the caller, and the
			// wrapper only borrows it.
			global::System.Collections.Generic.IList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>? btns = global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>.FromJniHandle (native_btns, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNewExtraButtons (btns);
		}
#pragma warning restore 0169

	}
}
