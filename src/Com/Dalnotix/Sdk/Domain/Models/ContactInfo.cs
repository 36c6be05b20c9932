/*
 * Wraps a Java contact object that holds two string identifiers and a presence status that can be
 * changed. The public constructor creates the Java object from an id and a status. Id, RealId and
 * Status are read through Java, and Status can also be written. Every member has a static handler
 * and an n_ callback so Java can reach overrides in managed subclasses. Strings cross as temporary
 * local references that the code releases, and object arguments cross as their handles, kept alive
 * for the length of the call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Models;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.domain.models']/class[@name='ContactInfo']"
[global::Android.Runtime.RegisterAttribute("com/dalnotix/sdk/domain/models/ContactInfo", DoNotGenerateAcw=true)]
public class ContactInfo : global::Java.Lang.Object {
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.Diagnostics.DebuggerHidden, global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		[global::System.Diagnostics.DebuggerHidden, global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		[global::System.Diagnostics.DebuggerHidden, global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Binds this managed type to the Java class and caches method IDs by their __id keys, covering
	/// the constructor signature as well.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/models/ContactInfo", typeof (global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo));

	/// <summary>
	/// Wraps an existing Java contact. The public constructor below is the one that creates a new
	/// Java object.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::System.Diagnostics.DebuggerHidden]
	protected ContactInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/vc/data/enums/PresenceStatus;)V", "")]
	public unsafe ContactInfo (string? id, global::Com.VC.Data.Enums.PresenceStatus? status)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The peer is already bound to a Java object, so no second Java contact is created.
		if (Handle != IntPtr.Zero)
			return;

		// The id string becomes a local JNI reference before the try block, so the finally block
		// can always delete it, even when construction throws.
		IntPtr native_id = JNIEnv.NewString (id);
		try {
			const string __id = "(Ljava/lang/String;Lcom/vc/data/enums/PresenceStatus;)V";
			// Two argument slots, in signature order: the string id first, then the status object.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_id);
			// A null status is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// status peer's handle is sent.
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) status) == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
			// The object is created for this.GetType() and bound through SetHandle before
			// FinishCreateInstance calls the two-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// The Java constructor has returned, so the temporary string reference can be freed.
			// KeepAlive keeps status reachable until its handle has been used.
			JNIEnv.DeleteLocalRef (native_id);
			global::System.GC.KeepAlive (status);
		}
	}

	/// <summary>
	/// Cached delegate for the getId callback. It is built on first use by GetGetIdHandler.
	/// </summary>
	static Delegate? cb_getId;
#pragma warning disable 0169
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId is null)
			cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
		return cb_getId;
	}

	/// <summary>
	/// Java-side entry for getId. It resolves the peer without owning native__this and returns Id
	/// as a new local Java string.
	/// </summary>
	static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Id);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	public virtual unsafe string? Id {
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
			// The returned local reference is converted and released by GetString because of
			// TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getRealId;
#pragma warning disable 0169
	static Delegate GetGetRealIdHandler ()
	{
		if (cb_getRealId is null)
			cb_getRealId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealId);
		return cb_getRealId;
	}

	/// <summary>
	/// Works like n_GetId but reads RealId, which maps to the separate Java method getRealId.
	/// </summary>
	static IntPtr n_GetRealId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.RealId);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	public virtual unsafe string? RealId {
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("getRealId", "()Ljava/lang/String;", "GetGetRealIdHandler")]
		get {
			const string __id = "getRealId.()Ljava/lang/String;";
			// Separate method ID from getId, even though both share the ()Ljava/lang/String;
			// signature.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getStatus;
#pragma warning disable 0169
	static Delegate GetGetStatusHandler ()
	{
		if (cb_getStatus is null)
			cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
		return cb_getStatus;
	}

	/// <summary>
	/// ToLocalJniHandle hands Java a new local reference to the Java object behind Status, which
	/// Java then owns.
	/// </summary>
	static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Status);
	}
#pragma warning restore 0169

	static Delegate? cb_setStatus_Lcom_vc_data_enums_PresenceStatus_;
#pragma warning disable 0169
	static Delegate GetSetStatus_Lcom_vc_data_enums_PresenceStatus_Handler ()
	{
		if (cb_setStatus_Lcom_vc_data_enums_PresenceStatus_ is null)
			cb_setStatus_Lcom_vc_data_enums_PresenceStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStatus_Lcom_vc_data_enums_PresenceStatus_);
		return cb_setStatus_Lcom_vc_data_enums_PresenceStatus_;
	}

	/// <summary>
	/// Setter callback. Both references are resolved without taking ownership, since they belong to
	/// the Java caller. The nullable status then goes through the virtual Status setter, so a
	/// managed override receives it.
	/// </summary>
	static void n_SetStatus_Lcom_vc_data_enums_PresenceStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.ContactInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.VC.Data.Enums.PresenceStatus? status = global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (native_status, JniHandleOwnership.DoNotTransfer);
		__this.Status = status;
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	public virtual unsafe global::Com.VC.Data.Enums.PresenceStatus? Status {
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("getStatus", "()Lcom/vc/data/enums/PresenceStatus;", "GetGetStatusHandler")]
		get {
			const string __id = "getStatus.()Lcom/vc/data/enums/PresenceStatus;";
			// GetObject with TransferLocalRef returns a managed peer for the returned reference
			// and takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("setStatus", "(Lcom/vc/data/enums/PresenceStatus;)V", "GetSetStatus_Lcom_vc_data_enums_PresenceStatus_Handler")]
		set {
			const string __id = "setStatus.(Lcom/vc/data/enums/PresenceStatus;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero mapping as in the constructor, so assigning null sends a Java
				// null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps value reachable until setStatus has returned, because only its raw handle
				// was passed.
				global::System.GC.KeepAlive (value);
			}
		}
	}

}
