/*
 * Wraps a Java object that holds an integer width and height plus four float coordinates, two for
 * portrait and two for landscape. The public constructor passes all six values to Java in one
 * call. The getters read them back through Java: Width and Height as properties, and the floats
 * through methods such as GetxPortrait. Each getter also has a cached static handler and an n_
 * callback, so Java reaches an override in a managed subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Models;

// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.domain.models']/class[@name='SelfViewInfo']"
[global::Android.Runtime.RegisterAttribute("com/dalnotix/sdk/domain/models/SelfViewInfo", DoNotGenerateAcw=true)]
public class SelfViewInfo : global::Java.Lang.Object {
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
	/// Static member table that ties this managed type to its Java class and caches every method ID
	/// used below.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/models/SelfViewInfo", typeof (global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo));

	/// <summary>
	/// Wraps an existing Java object. The six-value constructor below creates a new one instead.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::System.Diagnostics.DebuggerHidden]
	protected SelfViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::Android.Runtime.Register (".ctor", "(IIFFFF)V", "")]
	public unsafe SelfViewInfo (int width, int height, float xPortrait, float yPortrait, float xLandscape, float yLandscape)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The peer is already bound, so creating another Java object is skipped.
		if (Handle != IntPtr.Zero)
			return;

		// Constructor signature: two ints followed by four floats. The __args slots below must
		// follow this order.
		const string __id = "(IIFFFF)V";
		// Six slots on the stack, one per signature parameter. They are only used during the
		// create calls below.
		JniArgumentValue* __args = stackalloc JniArgumentValue [6];
		// Example: new SelfViewInfo(320, 240, 0.5f, 0.25f, 0.75f, 0.1f) fills slots 0 to 5 with
		// 320, 240, 0.5, 0.25, 0.75 and 0.1. Since width and height are both int, swapping these
		// two lines would swap them in Java with no error.
		__args [0] = new JniArgumentValue (width);
		__args [1] = new JniArgumentValue (height);
		// The four floats also share one type, so their order here alone decides which Java
		// parameter each one reaches.
		__args [2] = new JniArgumentValue (xPortrait);
		__args [3] = new JniArgumentValue (yPortrait);
		__args [4] = new JniArgumentValue (xLandscape);
		__args [5] = new JniArgumentValue (yLandscape);
		// All arguments are primitives, so no reference has to be released or kept alive
		// afterwards, and no finally block is needed.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	/// <summary>
	/// Cached callback delegate for getHeight. It is null until first requested.
	/// </summary>
	static Delegate? cb_getHeight;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute on Height. It builds the wrapped delegate once and
	/// then returns the cached one.
	/// </summary>
	static Delegate GetGetHeightHandler ()
	{
		if (cb_getHeight is null)
			cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
		return cb_getHeight;
	}

	/// <summary>
	/// Java entry for getHeight. It finds the peer without owning the caller's reference and
	/// returns the virtual Height.
	/// </summary>
	static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Height;
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	public virtual unsafe int Height {
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
		get {
			const string __id = "getHeight.()I";
			// The int comes straight back from Java, with no reference to release.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getWidth;
#pragma warning disable 0169
	static Delegate GetGetWidthHandler ()
	{
		if (cb_getWidth is null)
			cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
		return cb_getWidth;
	}

	/// <summary>
	/// Java entry for getWidth, reading the virtual Width in the same way as n_GetHeight.
	/// </summary>
	static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Width;
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	public virtual unsafe int Width {
		[global::System.Diagnostics.DebuggerHidden]
		[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
		get {
			const string __id = "getWidth.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Cached delegate for the getxLandscape callback.
	/// </summary>
	static Delegate? cb_getxLandscape;
#pragma warning disable 0169
	static Delegate GetGetxLandscapeHandler ()
	{
		if (cb_getxLandscape is null)
			cb_getxLandscape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetxLandscape);
		return cb_getxLandscape;
	}

	/// <summary>
	/// Calls the method GetxLandscape rather than a property, so an override of that method in a
	/// managed subclass is what Java reaches.
	/// </summary>
	static float n_GetxLandscape (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetxLandscape ();
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::Android.Runtime.Register ("getxLandscape", "()F", "GetGetxLandscapeHandler")]
	public virtual unsafe float GetxLandscape ()
	{
		// A Java float maps to a .NET float. InvokeVirtualSingleMethod returns it directly.
		const string __id = "getxLandscape.()F";
		return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
	}

	static Delegate? cb_getxPortrait;
#pragma warning disable 0169
	static Delegate GetGetxPortraitHandler ()
	{
		if (cb_getxPortrait is null)
			cb_getxPortrait = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetxPortrait);
		return cb_getxPortrait;
	}

	/// <summary>
	/// Java entry for getxPortrait, forwarding to the virtual GetxPortrait.
	/// </summary>
	static float n_GetxPortrait (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetxPortrait ();
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::Android.Runtime.Register ("getxPortrait", "()F", "GetGetxPortraitHandler")]
	public virtual unsafe float GetxPortrait ()
	{
		const string __id = "getxPortrait.()F";
		return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
	}

	static Delegate? cb_getyLandscape;
#pragma warning disable 0169
	static Delegate GetGetyLandscapeHandler ()
	{
		if (cb_getyLandscape is null)
			cb_getyLandscape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetyLandscape);
		return cb_getyLandscape;
	}

	/// <summary>
	/// Java entry for getyLandscape, forwarding to the virtual GetyLandscape.
	/// </summary>
	static float n_GetyLandscape (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetyLandscape ();
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::Android.Runtime.Register ("getyLandscape", "()F", "GetGetyLandscapeHandler")]
	public virtual unsafe float GetyLandscape ()
	{
		const string __id = "getyLandscape.()F";
		return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
	}

	static Delegate? cb_getyPortrait;
#pragma warning disable 0169
	static Delegate GetGetyPortraitHandler ()
	{
		if (cb_getyPortrait is null)
			cb_getyPortrait = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetyPortrait);
		return cb_getyPortrait;
	}

	/// <summary>
	/// Java entry for getyPortrait, forwarding to the virtual GetyPortrait.
	/// </summary>
	static float n_GetyPortrait (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetyPortrait ();
	}
#pragma warning restore 0169

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:MembersAnnotatedWithUnknownDataFlow", Justification = "https://github.com/dotnet/runtime/issues/120695")]
	[global::Android.Runtime.Register ("getyPortrait", "()F", "GetGetyPortraitHandler")]
	public virtual unsafe float GetyPortrait ()
	{
		// Cache key for getyPortrait. Its ()F signature matches the other three float getters, so
		// the name is what separates them.
		const string __id = "getyPortrait.()F";
		return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
	}

}
