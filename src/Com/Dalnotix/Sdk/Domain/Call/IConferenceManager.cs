/*
 * Exposes a Java conference-call object to C# through JNI, with calls going both ways. Outbound,
 * each public member packs its arguments into a stack array, turns strings into JNI local
 * references, and invokes the Java method by a "name.signature" id through the shared _members
 * lookup. Any references it created are released in a finally block. Inbound, when Java calls a
 * method that a C# subclass overrides, the runtime asks for the handler named in that member's
 * Register attribute. The Get*Handler method builds the delegate to the matching n_* callback once
 * and caches it; the callback finds the managed peer for the Java `this`, converts the arguments
 * and calls the virtual member.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.VC.Data.Enums;
using Java.Interop;
using Com.Dalnotix.Sdk.Domain.Models;

namespace Com.Dalnotix.Sdk.Domain.Call {
	/// <summary>
	/// Binds this type to the Java class at that path. DoNotGenerateAcw=true means no Java wrapper
	/// class is produced for this type itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/call/IConferenceManager", DoNotGenerateAcw=true)]
	public class IConferenceManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the inbound isInConference callback. It stays null until the runtime
		/// first asks for the handler, and is reused after that.
		/// </summary>
		static Delegate? cb_isInConference;
#pragma warning disable 0169
		/// <summary>
		/// The third Register argument on the getter names this method, and the runtime looks it up
		/// by that name, so renaming it breaks the inbound link.
		/// </summary>
		static Delegate GetIsInConferenceHandler ()
		{
			if (cb_isInConference is null) {
				cb_isInConference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInConference);
			}
			
			return cb_isInConference;
		}

		/// <summary>
		/// DoNotTransfer leaves the JNI reference owned by the Java caller, so looking up the peer
		/// does not release it. The property read is virtual, so a C# override answers the Java
		/// call.
		/// </summary>
		static bool n_IsInConference (IntPtr jnienv, IntPtr __this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!.IsInConference;
		}
		// boolean Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.isInConference()
		public unsafe virtual bool IsInConference
		{
			// Maps to Java isInConference with signature ()Z: no arguments and a boolean result.
			[global::Android.Runtime.Register ("isInConference", "()Z", "GetIsInConferenceHandler")]
			get {
				const string __id = "isInConference.()Z";
				// null is passed because the method takes no arguments. The id string selects the
				// Java method through _members.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
#pragma warning restore 0169
		static Delegate? cb_isNeedCheckPermission;
#pragma warning disable 0169
		static Delegate GetIsNeedCheckPermissionHandler ()
		{
			if (cb_isNeedCheckPermission is null) {
				cb_isNeedCheckPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNeedCheckPermission);
			}
			
			return cb_isNeedCheckPermission;
		}

		static bool n_IsNeedCheckPermission (IntPtr jnienv, IntPtr __this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!.NeedCheckPermission;
		}

		/// <summary>
		/// The setter needs its own cached delegate and callback because Java sees it as a separate
		/// method, setNeedCheckPermission (Z)V.
		/// </summary>
		static Delegate? cb_setNeedCheckPermission_Z;
		static Delegate GetSetNeedCheckPermission_ZHandler ()
		{
			if (cb_setNeedCheckPermission_Z is null) {
				cb_setNeedCheckPermission_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNeedCheckPermission_Z);
			}
			
			return cb_setNeedCheckPermission_Z;
		}

		/// <summary>
		/// The incoming JNI boolean is assigned through the property setter, so a subclass
		/// overriding the setter receives it.
		/// </summary>
		static void n_SetNeedCheckPermission_Z (IntPtr jnienv, IntPtr __this, bool checkPermissions)
		{
			global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!.NeedCheckPermission = checkPermissions;
		}
#pragma warning restore 0169

		// boolean Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.isNeedCheckPermission()
		// void Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.setNeedCheckPermission(boolean checkPermissions)
		public unsafe virtual bool NeedCheckPermission {
			// The Java pair isNeedCheckPermission/setNeedCheckPermission appears here as one
			// property. Each accessor carries its own Register attribute, so each is overridden
			// and called back on its own.
			[global::Android.Runtime.Register ("isNeedCheckPermission", "()Z", "GetIsNeedCheckPermissionHandler")]
			get {
				const string __id = "isNeedCheckPermission.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setNeedCheckPermission", "(Z)V", "GetSetNeedCheckPermission_ZHandler")]
			set {
				const string __id = "setNeedCheckPermission.(Z)V";
				// Reserves one argument slot on the stack, so no heap allocation is made per call.
				// Slot order must match the (Z) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_acceptCall_Z;
#pragma warning disable 0169
		static Delegate GetAcceptCall_ZHandler ()
		{
			if (cb_acceptCall_Z is null) {
				cb_acceptCall_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_AcceptCall_Z);
			}
			
			return cb_acceptCall_Z;
		}

		/// <summary>
		/// The boolean that AcceptCall returns is what the Java caller receives.
		/// </summary>
		static bool n_AcceptCall_Z (IntPtr jnienv, IntPtr __this, bool accept)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!.AcceptCall (accept);
		}
		// boolean Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.acceptCall(boolean accept)
		[global::Android.Runtime.Register ("acceptCall", "(Z)Z", "GetAcceptCall_ZHandler")]
		public unsafe virtual bool AcceptCall (bool accept)
		{
			// Signature (Z)Z: takes a boolean and returns a boolean.
			const string __id = "acceptCall.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (accept);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning restore 0169

		static Delegate? cb_acceptRecord_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAcceptRecord_ZLjava_lang_String_Handler ()
		{
			if (cb_acceptRecord_ZLjava_lang_String_ is null) {
				cb_acceptRecord_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_AcceptRecord_ZLjava_lang_String_);
			}
			
			return cb_acceptRecord_ZLjava_lang_String_;
		}

		/// <summary>
		/// Reads the Java userId string into a managed string without taking ownership, so the
		/// reference stays the Java caller's to free.
		/// </summary>
		static void n_AcceptRecord_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool accept, IntPtr native_userId)
		{
			global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userId = global::Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			__this.AcceptRecord (accept, userId);
		}
		// void Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.acceptRecord(boolean accept, java.lang.String userId)
		[global::Android.Runtime.Register ("acceptRecord", "(ZLjava/lang/String;)V", "GetAcceptRecord_ZLjava_lang_String_Handler")]
		public unsafe virtual void AcceptRecord (bool accept, string? userId)
		{
			const string __id = "acceptRecord.(ZLjava/lang/String;)V";
			// NewString makes a JNI local reference to a Java copy of userId. The finally block
			// deletes it even if the Java method throws.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the boolean and slot 1 the string reference, in the order of
				// (ZLjava/lang/String;)V.
				__args [0] = new JniArgumentValue (accept);
				__args [1] = new JniArgumentValue (native_userId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}
#pragma warning restore 0169

		static Delegate? cb_callTo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallTo_Ljava_lang_String_Handler ()
		{
			if (cb_callTo_Ljava_lang_String_ is null) {
				cb_callTo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CallTo_Ljava_lang_String_);
			}
			
			return cb_callTo_Ljava_lang_String_;
		}

		/// <summary>
		/// Same inbound pattern as the other callbacks: resolve the peer, convert user, and return
		/// CallTo's boolean to Java.
		/// </summary>
		static bool n_CallTo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
		{
			global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? user = global::Android.Runtime.JNIEnv.GetString (native_user, JniHandleOwnership.DoNotTransfer);
			return __this.CallTo (user);
		}
		// boolean Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.callTo(java.lang.String user)
		[global::Android.Runtime.Register ("callTo", "(Ljava/lang/String;)Z", "GetCallTo_Ljava_lang_String_Handler")]
		public unsafe virtual bool CallTo (string? user)
		{
			const string __id = "callTo.(Ljava/lang/String;)Z";
			IntPtr native_user = JNIEnv.NewString (user);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_user);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_user);
			}
		}
#pragma warning restore 0169

		static Delegate? cb_hangup;
#pragma warning disable 0169
		static Delegate GetHangupHandler ()
		{
			if (cb_hangup is null) {
				cb_hangup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Hangup);
			}
			
			return cb_hangup;
		}

		/// <summary>
		/// Java overloads hangup() and hangup(boolean) differ only in signature. Each therefore has
		/// its own id, cached delegate and callback ("hangup.()Z" here, "hangup.(Z)Z" below).
		/// </summary>
		static bool n_Hangup (IntPtr jnienv, IntPtr __this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!.Hangup ();
		}
		// boolean Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.hangup()
		[global::Android.Runtime.Register ("hangup", "()Z", "GetHangupHandler")]
		public unsafe virtual bool Hangup ()
		{
			const string __id = "hangup.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
#pragma warning restore 0169

		static Delegate? cb_hangup_Z;
#pragma warning disable 0169
		static Delegate GetHangup_ZHandler ()
		{
			if (cb_hangup_Z is null) {
				cb_hangup_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_Hangup_Z);
			}
			
			return cb_hangup_Z;
		}

		/// <summary>
		/// forAll is forwarded unchanged to the one-argument overload, not the parameterless one.
		/// </summary>
		static bool n_Hangup_Z (IntPtr jnienv, IntPtr __this, bool forAll)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!.Hangup (forAll);
		}
		// boolean Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.hangup(boolean forAll)
		[global::Android.Runtime.Register ("hangup", "(Z)Z", "GetHangup_ZHandler")]
		public unsafe virtual bool Hangup (bool forAll)
		{
			const string __id = "hangup.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forAll);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning restore 0169

		static Delegate? cb_joinConf_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJoinConf_Ljava_lang_String_Handler ()
		{
			if (cb_joinConf_Ljava_lang_String_ is null) {
				cb_joinConf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_JoinConf_Ljava_lang_String_);
			}
			
			return cb_joinConf_Ljava_lang_String_;
		}

		static bool n_JoinConf_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_confId)
		{
			global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? confId = global::Android.Runtime.JNIEnv.GetString (native_confId, JniHandleOwnership.DoNotTransfer);
			return __this.JoinConf (confId);
		}
		// boolean Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.joinConf(java.lang.String confId)
		[global::Android.Runtime.Register ("joinConf", "(Ljava/lang/String;)Z", "GetJoinConf_Ljava_lang_String_Handler")]
		public unsafe virtual bool JoinConf (string? confId)
		{
			const string __id = "joinConf.(Ljava/lang/String;)Z";
			// As in the other string calls, the local reference made here is deleted in finally
			// once the boolean result has been read.
			IntPtr native_confId = JNIEnv.NewString (confId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_confId);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_confId);
			}
		}
#pragma warning restore 0169

		static Delegate? cb_returnToCall_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetReturnToCall_Landroid_content_Context_Handler ()
		{
			if (cb_returnToCall_Landroid_content_Context_ is null) {
				cb_returnToCall_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReturnToCall_Landroid_content_Context_);
			}
			
			return cb_returnToCall_Landroid_content_Context_;
		}

		static void n_ReturnToCall_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentContext)
		{
			global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context comes in as a plain Java object reference; GetObject finds or builds its
			// managed wrapper without taking ownership.
			global::Android.Content.Context? currentContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_currentContext, JniHandleOwnership.DoNotTransfer);
			__this.ReturnToCall (currentContext);
		}
		// void Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.returnToCall(android.content.Context currentContext)
		[global::Android.Runtime.Register ("returnToCall", "(Landroid/content/Context;)V", "GetReturnToCall_Landroid_content_Context_Handler")]
		public unsafe virtual void ReturnToCall (global::Android.Content.Context? currentContext)
		{
			const string __id = "returnToCall.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as IntPtr.Zero. Otherwise the wrapper's existing Handle
				// is passed, so no new reference is created and none has to be deleted afterward.
				__args [0] = new JniArgumentValue (currentContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps currentContext reachable until the Java call returns. Without this, the
				// wrapper could be finalized mid-call and its handle released while Java is still
				// using it.
				GC.KeepAlive (currentContext);
			}
		}
#pragma warning restore 0169

		static Delegate? cb_sendPincode_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendPincode_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendPincode_Ljava_lang_String_Ljava_lang_String_ is null) {
				cb_sendPincode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendPincode_Ljava_lang_String_Ljava_lang_String_);
			}
			
			return cb_sendPincode_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SendPincode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_confId, IntPtr native_pin)
		{
			global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? confId = global::Android.Runtime.JNIEnv.GetString (native_confId, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership, then passed in declaration order:
			// confId first, pin second.
			string? pin = global::Android.Runtime.JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.SendPincode (confId, pin);
		}
		// void Com.Dalnotix.Sdk.Domain.Call.IConferenceManager.sendPincode(java.lang.String confId, java.lang.String pin)
		[global::Android.Runtime.Register ("sendPincode", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendPincode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void SendPincode (string? confId, string? pin)
		{
			const string __id = "sendPincode.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_confId = JNIEnv.NewString (confId);
			// Two local references are created, and the finally block deletes both after the call.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_confId);
				__args [1] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_confId);
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// One lookup for the class, keyed by the Java class name and the managed type. Every
		/// Invoke call, the constructor, ThresholdClass, ThresholdType and class_ref read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/call/IConferenceManager", typeof (IConferenceManager));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this binding
		/// describes; the runtime compares them with the object's actual type when dispatching into
		/// Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Handle to the Java class object, exposed for other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		protected IConferenceManager (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe IConferenceManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side created the instance and this peer is
			// being attached to it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creates the Java object for GetType(), so a managed subclass gets its own Java
			// class. The handle is set before FinishCreateInstance runs the Java ()V constructor,
			// so callbacks made during that constructor can already find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
