/*
 * Forwards page and layout commands from C# to a Java object: remove or show a numbered custom
 * page, toggle rounded corners, turn the VAD page on or off, and swipe in one of two directions.
 * Each wrapper packs its int or bool arguments into a stack-allocated JNI argument array and makes
 * a void call, so no references need releasing. Each command also has a cached delegate and an n_
 * method through which Java calls reach a managed override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Gui {
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/gui/IParticipantLayoutController", DoNotGenerateAcw=true)]
	public class IParticipantLayoutController : global::Java.Lang.Object {
		/// <summary>
		/// This cache is static and shared, and every wrapper below looks up its Java method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/gui/IParticipantLayoutController", typeof (IParticipantLayoutController));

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

		/// <summary>
		/// The runtime calls this to wrap a Java reference it already holds; the ownership flag
		/// tells the peer whether to take over that reference.
		/// </summary>
		protected IParticipantLayoutController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe IParticipantLayoutController ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("removeCustomPage", "(I)V", "GetRemoveCustomPage_IHandler")]
		public unsafe virtual void RemoveCustomPage (int pageNumber)
		{
			const string __id = "removeCustomPage.(I)V";
			// Only primitives are passed, and the stack array needs no freeing, so nothing has to
			// be released afterwards and there is no finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// pageNumber is not range-checked here, and the value reaches Java unchanged.
			__args [0] = new JniArgumentValue (pageNumber);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_removeCustomPage_I;
#pragma warning disable 0169
		static Delegate GetRemoveCustomPage_IHandler ()
		{
			if (cb_removeCustomPage_I == null)
				cb_removeCustomPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveCustomPage_I);
			return cb_removeCustomPage_I;
		}

		/// <summary>
		/// Java passes the int directly, so only the target object needs wrapping before the call
		/// goes to the virtual method.
		/// </summary>
		static void n_RemoveCustomPage_I (IntPtr jnienv, IntPtr native__this, int pageNumber)
		{
			global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveCustomPage (pageNumber);
		}
#pragma warning restore 0169

		[Register ("setRoundedCorners", "(Z)V", "GetSetRoundedCorners_ZHandler")]
		public unsafe virtual void SetRoundedCorners (bool rounded)
		{
			const string __id = "setRoundedCorners.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is sent as a JNI boolean, which matches the Z in the signature.
			__args [0] = new JniArgumentValue (rounded);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setRoundedCorners_Z;
#pragma warning disable 0169
		static Delegate GetSetRoundedCorners_ZHandler ()
		{
			if (cb_setRoundedCorners_Z == null)
				cb_setRoundedCorners_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRoundedCorners_Z);
			return cb_setRoundedCorners_Z;
		}

		static void n_SetRoundedCorners_Z (IntPtr jnienv, IntPtr native__this, bool rounded)
		{
			global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRoundedCorners (rounded);
		}
#pragma warning restore 0169

		[Register ("setVADPageActive", "(Z)V", "GetSetVADPageActive_ZHandler")]
		public unsafe virtual void SetVADPageActive (bool active)
		{
			const string __id = "setVADPageActive.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (active);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setVADPageActive_Z;
#pragma warning disable 0169
		static Delegate GetSetVADPageActive_ZHandler ()
		{
			// Created once and cached, so later requests for this handler return the same
			// delegate.
			if (cb_setVADPageActive_Z == null)
				cb_setVADPageActive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVADPageActive_Z);
			return cb_setVADPageActive_Z;
		}

		static void n_SetVADPageActive_Z (IntPtr jnienv, IntPtr native__this, bool active)
		{
			global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVADPageActive (active);
		}
#pragma warning restore 0169

		[Register ("showCustomPage", "(II)V", "GetShowCustomPage_IIHandler")]
		public unsafe virtual void ShowCustomPage (int pageNumber, int animation)
		{
			const string __id = "showCustomPage.(II)V";
			// Argument order must match the (II)V signature: slot 0 holds the page number and slot
			// 1 the animation value. Both are ints, so JNI would not catch the two being swapped.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (pageNumber);
			__args [1] = new JniArgumentValue (animation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_showCustomPage_II;
#pragma warning disable 0169
		static Delegate GetShowCustomPage_IIHandler ()
		{
			if (cb_showCustomPage_II == null)
				cb_showCustomPage_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ShowCustomPage_II);
			return cb_showCustomPage_II;
		}

		static void n_ShowCustomPage_II (IntPtr jnienv, IntPtr native__this, int pageNumber, int animation)
		{
			global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowCustomPage (pageNumber, animation);
		}
#pragma warning restore 0169

		[Register ("swipePage", "(Z)V", "GetSwipePage_ZHandler")]
		public unsafe virtual void SwipePage (bool right)
		{
			const string __id = "swipePage.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag goes to Java unchanged as the single Z argument.
			__args [0] = new JniArgumentValue (right);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_swipePage_Z;
#pragma warning disable 0169
		static Delegate GetSwipePage_ZHandler ()
		{
			if (cb_swipePage_Z == null)
				cb_swipePage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SwipePage_Z);
			return cb_swipePage_Z;
		}

		static void n_SwipePage_Z (IntPtr jnienv, IntPtr native__this, bool right)
		{
			// As in the other entry points, the Java caller keeps the reference to this object,
			// and the managed peer then runs SwipePage, including any override.
			global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwipePage (right);
		}
#pragma warning restore 0169

	}
}
