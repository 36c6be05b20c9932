/*
 * Exposes a Java contacts manager to C#: the user's own id and name, the contact list, and one
 * user's presence status. Outbound calls invoke the Java method through _members and convert the
 * returned JNI reference into a string, list or enum object, taking ownership of it so it gets
 * released. Inbound calls reach a C# override through lazily cached delegates to n_* callbacks.
 * These convert the managed result into a new local reference that the Java caller receives as the
 * return value.
 */
using System;
using Android.Runtime;
using Com.VC.Data.Enums;
using Java.Interop;
using Com.Dalnotix.Sdk.Domain.Models;
using System.Collections.Generic;

namespace Com.Dalnotix.Sdk.Domain.Contacts {
	/// <summary>
	/// Binds to the existing Java class; DoNotGenerateAcw=true means no wrapper class is produced
	/// for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/contacts/IContactsManager", DoNotGenerateAcw=true)]
	public class IContactsManager : global::Java.Lang.Object {
		static Delegate? cb_getMyId;
#pragma warning disable 0169
		static Delegate GetGetMyIdHandler ()
		{
			if (cb_getMyId is null) {
				cb_getMyId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMyId);
			}
			
			return cb_getMyId;
		}

		static IntPtr n_GetMyId (IntPtr jnienv, IntPtr native__this)
		{
			// NewString makes a new local reference holding the managed MyId value; it is handed
			// to Java as the return value, so it is not deleted here.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MyId);
		}

		// System.String Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager.getMyId()
		public unsafe virtual global::System.String? MyId
		{
			[global::Android.Runtime.Register ("getMyId", "()Ljava/lang/String;", "GetGetMyIdHandler")]
			get {
				const string __id = "getMyId.()Ljava/lang/String;";
				// TransferLocalRef hands the returned local reference to GetString, which takes
				// ownership of it once it has read the string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169
		static Delegate? cb_getMyName;
#pragma warning disable 0169
		static Delegate GetGetMyNameHandler ()
		{
			if (cb_getMyName is null) {
				cb_getMyName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMyName);
			}
			
			return cb_getMyName;
		}

		static IntPtr n_GetMyName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MyName);
		}

		// System.String Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager.getMyName()
		public unsafe virtual global::System.String? MyName
		{
			[global::Android.Runtime.Register ("getMyName", "()Ljava/lang/String;", "GetGetMyNameHandler")]
			get {
				const string __id = "getMyName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169
		static Delegate? cb_getUsers;
#pragma warning disable 0169
		static Delegate GetGetUsersHandler ()
		{
			if (cb_getUsers is null) {
				cb_getUsers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUsers);
			}
			
			return cb_getUsers;
		}

		static IntPtr n_GetUsers (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed contact list into a Java list reference that Java receives as
			// the return value of getUsers.
			return global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Users);
		}

		// System.Collections.Generic.IList<Com.Dalnotix.Sdk.Domain.Models.ContactInfo> Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager.getUsers()
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo>? Users
		{
			[global::Android.Runtime.Register ("getUsers", "()Ljava/util/List;", "GetGetUsersHandler")]
			get {
				const string __id = "getUsers.()Ljava/util/List;";
				// The Java signature returns java.util.List. FromJniHandle wraps that reference as
				// IList<ContactInfo> and takes ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169
		static Delegate? cb_getUserStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUserStatus_Ljava_lang_String_Handler ()
		{
			if (cb_getUserStatus_Ljava_lang_String_ is null) {
				cb_getUserStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetUserStatus_Ljava_lang_String_);
			}
			
			return cb_getUserStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// userId is read without taking ownership. The returned PresenceStatus is turned into a
		/// local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetUserStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
		{
			global::Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userId = global::Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUserStatus (userId));
		}
		// Com.VC.Data.Enums.PresenceStatus Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager.getUserStatus(java.lang.String userId)
		[global::Android.Runtime.Register ("getUserStatus", "(Ljava/lang/String;)Lcom/vc/data/enums/PresenceStatus;", "GetGetUserStatus_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.VC.Data.Enums.PresenceStatus GetUserStatus (string? userId)
		{
			const string __id = "getUserStatus.(Ljava/lang/String;)Lcom/vc/data/enums/PresenceStatus;";
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The status comes back as a Java enum object; GetObject finds or builds its
				// managed wrapper and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes only the argument reference; the result reference was already handed
				// over to GetObject above.
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-class JNI lookup shared by every getter, the status call, the constructor and the
		/// class handle properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/contacts/IContactsManager", typeof (IContactsManager));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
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
		
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object, for example when a Java instance first appears in managed
		/// code.
		/// </summary>
		protected IContactsManager (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe IContactsManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java-created instance is being attached, construction stops here. Otherwise the
			// handle is set before FinishCreateInstance runs the Java constructor, so callbacks
			// made during it can find this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
