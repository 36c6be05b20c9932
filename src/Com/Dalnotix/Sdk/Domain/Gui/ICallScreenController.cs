/*
 * Managed wrapper for a Java class whose only bound member is a parameterless constructor. It can
 * wrap a Java instance that already exists or create a new one, and every JNI lookup goes through
 * the shared static _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dalnotix.Sdk.Domain.Gui;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.domain.gui']/class[@name='ICallScreenController']"
[global::Android.Runtime.RegisterAttribute("com/dalnotix/sdk/domain/gui/ICallScreenController", DoNotGenerateAcw=true)]
public class ICallScreenController : global::Java.Lang.Object {
	/// <summary>
	/// Raw JNI class handle for the Java type. It is read from _members, so it always matches the
	/// JNI name registered at construction of that table.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object the same _members instance that every call in this class
	/// uses, so method IDs resolve against this Java type.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.Diagnostics.DebuggerHidden, global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members; }
	}

	/// <summary>
	/// Reports this type's Java class handle to the base class. It is taken from _members, like
	/// class_ref above.
	/// </summary>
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
	/// One static table per class, binding the JNI class name to this managed type. It caches
	/// method IDs under the __id strings passed to it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/gui/ICallScreenController", typeof (global::Com.Dalnotix.Sdk.Domain.Gui.ICallScreenController));

	/// <summary>
	/// Wraps a Java object that already exists without creating a new one. transfer tells the base
	/// whether to take over the incoming reference or leave it with the caller.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::System.Diagnostics.DebuggerHidden]
	protected ICallScreenController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	protected unsafe ICallScreenController ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means this peer is already bound to a Java object. Returning here stops
		// the constructor from making a second one.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// StartCreateInstance obtains a Java object for the runtime type, which may be a managed
		// subclass. SetHandle binds its local reference to this peer before FinishCreateInstance
		// runs the "()V" constructor, so callbacks made during construction find this instance.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

}
