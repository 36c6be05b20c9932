/*
 * Read-only wrapper for a Java object that exposes a device name and two integer icon values. Each
 * getter calls the matching Java method through _members. The paired static handler and n_
 * callback carry calls the other way, letting Java reach an override of the same property in a
 * managed subclass. Callback delegates are built on first request and then reused from static
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dalnotix.Sdk.Domain.Models;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.domain.models']/class[@name='AudioDeviceInfo']"
[global::Android.Runtime.RegisterAttribute("com/dalnotix/sdk/domain/models/AudioDeviceInfo", DoNotGenerateAcw=true)]
public class AudioDeviceInfo : global::Java.Lang.Object {
	/// <summary>
	/// JNI class handle for the wrapped Java type, shared by every instance.
	/// </summary>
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
	/// Binds the JNI name to this managed type. Method IDs are looked up once and cached under each
	/// __id key.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/models/AudioDeviceInfo", typeof (global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo));

	/// <summary>
	/// The only constructor, and it is protected, so managed code gets instances handed over from
	/// Java rather than building them. The reference is taken over or left with the caller
	/// according to transfer.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::System.Diagnostics.DebuggerHidden]
	protected AudioDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Cached callback delegate for getDeviceName. It stays null until GetGetDeviceNameHandler
	/// first runs.
	/// </summary>
	static Delegate? cb_getDeviceName;
#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in the Register attribute on DeviceName. It wraps n_GetDeviceName
	/// with JNINativeWrapper.CreateDelegate once and returns the same delegate afterwards.
	/// </summary>
	static Delegate GetGetDeviceNameHandler ()
	{
		if (cb_getDeviceName is null)
			cb_getDeviceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceName);
		return cb_getDeviceName;
	}

	/// <summary>
	/// Entry point for calls from Java. It finds the managed peer for native__this without taking
	/// ownership of the caller's reference, reads the virtual DeviceName, and returns a new Java
	/// string as a local reference.
	/// </summary>
	static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.DeviceName);
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	public virtual unsafe string? DeviceName {
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
		get {
			// Key for the method-ID cache, written as name plus JNI signature. It must match the
			// Java method exactly or the lookup fails.
			const string __id = "getDeviceName.()Ljava/lang/String;";
			// The Java call yields a local reference. GetString with TransferLocalRef converts it
			// to a .NET string and releases that reference, so repeated reads do not pile up local
			// references.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getIconResource;
#pragma warning disable 0169
	static Delegate GetGetIconResourceHandler ()
	{
		if (cb_getIconResource is null)
			cb_getIconResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIconResource);
		return cb_getIconResource;
	}

	/// <summary>
	/// Same callback pattern as n_GetDeviceName, except the int goes back to Java unchanged, so no
	/// reference is created.
	/// </summary>
	static int n_GetIconResource (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IconResource;
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	public virtual unsafe int IconResource {
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("getIconResource", "()I", "GetGetIconResourceHandler")]
		get {
			const string __id = "getIconResource.()I";
			// An int result needs no conversion and no reference cleanup, unlike the string getter
			// above.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getIconResourceMute;
#pragma warning disable 0169
	static Delegate GetGetIconResourceMuteHandler ()
	{
		if (cb_getIconResourceMute is null)
			cb_getIconResourceMute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIconResourceMute);
		return cb_getIconResourceMute;
	}

	/// <summary>
	/// Callback for getIconResourceMute, reaching a managed override of IconResourceMute.
	/// </summary>
	static int n_GetIconResourceMute (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IconResourceMute;
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	public virtual unsafe int IconResourceMute {
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("getIconResourceMute", "()I", "GetGetIconResourceMuteHandler")]
		get {
			const string __id = "getIconResourceMute.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

}
