/*
 * Carries nine Java callback interfaces nested in the listener across JNI in both directions. When
 * a managed class implements one of them, the runtime reads the Register attribute on each
 * interface method and calls the named Get...Handler to get a cached delegate over a static n_
 * method. Java calls then land in that n_ method, which turns the raw JNI handles into managed
 * objects before the implementation runs. When a Java object that implements an interface reaches
 * managed code, it is wrapped in the matching invoker instead. The invoker looks up each Java
 * method ID once per instance and calls it through CallVoidMethod. Each invoker holds one global
 * class reference from construction until Dispose and deletes every local reference it creates for
 * arguments once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk
{
    /// <summary>
    /// Java interface that groups the callback interfaces for login/logout, server status,
    /// conference, chat, user status, layout, audio and video device events.
    /// </summary>
    [global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener", "", "Com.Dalnotix.Sdk.IDalnoTixListenerInvoker")]
    public partial interface IDalnoTixListener : global::Android.Runtime.IJavaObject
    {

    [global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$AudioDeviceCallback", DoNotGenerateAcw=true)]
    internal partial class IAudioDeviceCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.IAudioDeviceCallback {
        /// <summary>
        /// Peer members are keyed by the Java binary name; the "$" marks AudioDeviceCallback as a
        /// nested type of DalnoTixListener, so this string must match the Java class exactly or the
        /// type lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$AudioDeviceCallback", typeof (IAudioDeviceCallbackInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object, set in the constructor
        /// and released in Dispose. Every method ID below is resolved against it, so it must be
        /// non-zero before any call method runs.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Every instance returns the same static member table, so per-type JNI lookups are shared
        /// rather than repeated for each wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The interface class itself, taken from the static member table. Unlike class_ref, it
        /// names the interface and not the implementing class, which is what the instance test in
        /// Validate needs.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

		/// <summary>
		/// Reports the concrete Java class of the wrapped object rather than the interface class,
		/// because class_ref comes from GetObjectClass on this instance's handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in the member table, which is the invoker type
		/// passed to XAPeerMembers above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the handle back typed as the audio callback
		/// interface. The transfer value says whether the caller's reference now belongs to the
		/// returned wrapper.
		/// </summary>
		public static new IDalnoTixListener.IAudioDeviceCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Going through the generic base lookup reuses an existing managed peer when the
			// handle already has one; otherwise the interface's Register attribute points the
			// runtime at this invoker type as the wrapper.
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.IAudioDeviceCallback>(handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument list, so a handle whose object does not
		/// implement the interface throws before the base class takes the handle. The exception
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.AudioDeviceCallback'.");
			return handle;
		}

		/// <summary>
		/// The global class reference is a JNI resource rather than a managed object, so it is
		/// released whether disposing is true or false; base.Dispose then tears down the peer
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Deleting and then zeroing class_ref makes a second Dispose skip the delete instead
			// of releasing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps a Java object that already implements AudioDeviceCallback. Validate is evaluated
		/// first, so an object of the wrong type never becomes a half-built wrapper.
		/// </summary>
		public IAudioDeviceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lives as long as the invoker, and
			// the local one is deleted at once so it does not linger in the frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of onAudioDeviceChanged. It is built on first request
		/// and kept in a static field, which also keeps it reachable for as long as the registered
		/// native method may call it.
		/// </summary>
		static Delegate? cb_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on IAudioDeviceCallback.OnAudioDeviceChanged,
		/// so renaming it breaks native registration for managed implementations.
		/// _JniMarshal_PPZL_V lists the native parameters after the two pointer slots for the
		/// environment and this: a bool (Z) and an object handle (L), returning void (V).
		/// </summary>
		static Delegate GetOnAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that an exception thrown
			// by the managed implementation is handled by the runtime rather than unwinding
			// through native frames.
			if (cb_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ == null)
				cb_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_);
			return cb_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. native__this is the Java object whose managed
		/// peer implements the interface, p0 already arrives as a bool, and native_p1 is a raw
		/// object handle. Both handles belong to the calling Java frame, hence DoNotTransfer: the
		/// wrapper must not delete them.
		/// </summary>
		static void n_OnAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IAudioDeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument comes back as null. The ! only silences the nullable warning,
			// so implementations still receive null here, which the parameter type allows.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAudioDeviceChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance rather than statically, because the ID is resolved against
		/// class_ref, the class of this particular wrapped object; zero means it has not been
		/// looked up yet.
		/// </summary>
		IntPtr id_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
		public unsafe void OnAudioDeviceChanged (bool p0, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? p1)
		{
			// The JNI signature must match the Java declaration exactly:
			// "(ZLcom/.../AudioDeviceInfo;)V" reads as a boolean and an AudioDeviceInfo, returning
			// void. A mismatch shows up at the first call, not at construction.
			if (id_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ == IntPtr.Zero)
				id_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ = JNIEnv.GetMethodID (class_ref, "onAudioDeviceChanged", "(ZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V");
			// Arguments sit in a stack buffer sized to the parameter count and valid only during
			// this call; slot order must follow the signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null model is passed as a zero handle, which Java receives as null. Otherwise the
			// existing peer handle is passed without creating a new reference, so there is nothing
			// to delete after the call.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_, __args);
		}

		/// <summary>
		/// Delegate cache for onAudioDeviceResponse, the audio callback with the most arguments:
		/// two booleans, a device and a device list.
		/// </summary>
		static Delegate? cb_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPZZLL_V mirrors the signature after the two pointer slots: Z and Z for the
		/// booleans, then L and L for the device handle and the list handle.
		/// </summary>
		static Delegate GetOnAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_Handler ()
		{
			if (cb_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_ == null)
				cb_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZLL_V) n_OnAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_);
			return cb_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_;
		}

		/// <summary>
		/// The device handle is wrapped as in the changed handler. The list handle goes through
		/// JavaList&lt;AudioDeviceInfo&gt;.FromJniHandle, and its nullable result is passed on with
		/// !, so a null Java list reaches the implementation as null.
		/// </summary>
		static void n_OnAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IAudioDeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IList<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo>? p3 = global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioDeviceResponse (p0, p1, p2, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lookup key for the four-argument response method; like the others, it stays zero until
		/// the first call from managed code.
		/// </summary>
		IntPtr id_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_;
		public unsafe void OnAudioDeviceResponse (bool p0, bool p1, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? p2, IList<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> p3)
		{
			if (id_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_ == IntPtr.Zero)
				id_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onAudioDeviceResponse", "(ZZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;Ljava/util/List;)V");
			// The device can be passed by its existing handle, but p3 is a .NET list, so
			// ToLocalJniHandle first produces a Java list reference that this method owns and must
			// release.
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo>.ToLocalJniHandle (p3);			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Example: OnAudioDeviceResponse(true, false, null, list) fills slots 0 and 1 with the
			// booleans, slot 2 with a zero handle and slot 3 with the new list reference.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (Handle, id_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_, __args);
			// Deleted only after CallVoidMethod returns, because Java reads the list during the
			// call. Local references are otherwise kept until the enclosing native frame ends, so
			// repeated calls from managed code would pile them up.
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Delegate cache for onAudioDeviceUpdate, which takes the same argument types as
		/// onAudioDeviceChanged plus one extra leading boolean.
		/// </summary>
		static Delegate? cb_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetOnAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler ()
		{
			if (cb_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ == null)
				cb_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZL_V) n_OnAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_);
			return cb_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
		}

		/// <summary>
		/// Converts only the device handle; the two booleans need no conversion, and the device
		/// handle stays owned by the Java caller.
		/// </summary>
		static void n_OnAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IAudioDeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAudioDeviceUpdate (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
		public unsafe void OnAudioDeviceUpdate (bool p0, bool p1, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? p2)
		{
			// "(ZZL...;)V" differs from the onAudioDeviceChanged signature only by the extra Z, so
			// the two cached IDs and signatures must not be swapped when editing.
			if (id_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ == IntPtr.Zero)
				id_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ = JNIEnv.GetMethodID (class_ref, "onAudioDeviceUpdate", "(ZZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V");
			// Three slots: two booleans and the device handle, or a zero handle when p2 is null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_, __args);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$AudioDeviceCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/IAudioDeviceCallbackInvoker")]
	public partial interface IAudioDeviceCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// The third Register argument names the handler method and the invoker type that host it.
		/// The Java method name, the JNI signature and the handler name must change together, or a
		/// managed implementation stops receiving the callback.
		/// </summary>
		[global::Android.Runtime.Register ("onAudioDeviceChanged", "(ZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V", "GetOnAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IAudioDeviceCallbackInvoker, FenvaNor")]
		void OnAudioDeviceChanged (bool p0, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? p1);

		/// <summary>
		/// List parameters appear in the JNI signature only as the raw java/util/List type; the
		/// element type AudioDeviceInfo is known only on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("onAudioDeviceResponse", "(ZZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;Ljava/util/List;)V", "GetOnAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IAudioDeviceCallbackInvoker, FenvaNor")]
		void OnAudioDeviceResponse (bool p0, bool p1, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? p2, IList<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> p3);

		/// <summary>
		/// Bound to GetOnAudioDeviceUpdate_..._Handler; a managed implementer receives two booleans
		/// and a device that may be null.
		/// </summary>
		[global::Android.Runtime.Register ("onAudioDeviceUpdate", "(ZZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V", "GetOnAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IAudioDeviceCallbackInvoker, FenvaNor")]
		void OnAudioDeviceUpdate (bool p0, bool p1, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? p2);

	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$ChatEventsCallback", DoNotGenerateAcw=true)]
	internal partial class IChatEventsCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.IChatEventsCallback {
		/// <summary>
		/// Member table for the chat callback. The rest of this class follows the audio invoker's
		/// lifecycle: validate the handle, take a global class reference, release it in Dispose.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$ChatEventsCallback", typeof (IChatEventsCallbackInvoker));

		/// <summary>
		/// Runtime class of the wrapped chat listener, holding the single global reference this
		/// invoker owns.
		/// </summary>
		global::System.IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			// The interface class from the member table; Validate tests instances against it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			// As in the other invokers, the instance's concrete class rather than the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the handle typed as the chat callback, reusing an existing managed peer when
		/// there is one.
		/// </summary>
		public static new IDalnoTixListener.IChatEventsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.IChatEventsCallback>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects objects that do not implement ChatEventsCallback before the base constructor
			// keeps the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.ChatEventsCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus reset makes a repeated Dispose harmless for the class reference.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChatEventsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to a global one so later method-ID lookups can use it
			// outside the constructor's JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the only chat event, which passes four strings.
		/// </summary>
		static Delegate? cb_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLLLL_V: four object handles after the two pointer slots, one for each
			// java.lang.String.
			if (cb_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each Java string handle is converted with JNIEnv.GetString into a .NET string; the Java
		/// references stay owned by the caller, hence DoNotTransfer.
		/// </summary>
		static void n_OnChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IChatEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// A null Java string reaches the implementation as null even though the parameters are
			// declared non-nullable; the ! only suppresses the warning.
			__this.OnChatMessageReceived (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved once per instance against this object's class.
		/// </summary>
		IntPtr id_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnChatMessageReceived (string p0, string p1, string p2, string p3)
		{
			// Four java/lang/String parameters in the same order as p0 to p3; the order must stay
			// aligned with the handler's conversion order.
			if (id_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onChatMessageReceived", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// NewString creates one Java string per argument, so this method owns four local
			// references until the deletes below.
			IntPtr native_p0 = JNIEnv.NewString (p0);			IntPtr native_p1 = JNIEnv.NewString (p1);			IntPtr native_p2 = JNIEnv.NewString (p2);			IntPtr native_p3 = JNIEnv.NewString (p3);			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (Handle, id_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Released only after the call, since Java reads the strings during CallVoidMethod;
			// each of the four needs its own delete.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$ChatEventsCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/IChatEventsCallbackInvoker")]
	public partial interface IChatEventsCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Bound to the chat handler above; all four arguments arrive as .NET strings.
		/// </summary>
		[global::Android.Runtime.Register ("onChatMessageReceived", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IChatEventsCallbackInvoker, FenvaNor")]
		void OnChatMessageReceived (string p0, string p1, string p2, string p3);

	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$ConferenceEventsCallback", DoNotGenerateAcw=true)]
	internal partial class IConferenceEventsCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.IConferenceEventsCallback {
		/// <summary>
		/// Member table for the conference callback, the largest interface here with nine methods,
		/// all void.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$ConferenceEventsCallback", typeof (IConferenceEventsCallbackInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped conference listener; all nine
		/// method IDs are resolved against it.
		/// </summary>
		global::System.IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			// Interface class used only for the instance test in Validate.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the handle typed as the conference callback, reusing an existing peer if one is
		/// registered.
		/// </summary>
		public static new IDalnoTixListener.IConferenceEventsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws before construction continues when the Java object is not a
			// ConferenceEventsCallback.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.ConferenceEventsCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the single global class reference; zeroing it keeps a second Dispose from
			// deleting it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConferenceEventsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same pattern as the other invokers: the local class reference is promoted to a
			// global one, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onAccept, one of five conference events with two string arguments;
		/// the others are onInvite, onRecordRequest, onReject and onRejectTimeout.
		/// </summary>
		static Delegate? cb_onAccept_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAccept_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPLL_V: two string handles after the environment and this pointers. The
			// same marshal type serves every two-string event, so only the wrapped static method
			// tells them apart.
			if (cb_onAccept_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onAccept_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAccept_Ljava_lang_String_Ljava_lang_String_);
			return cb_onAccept_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string handles are converted to .NET strings and left owned by the Java caller.
		/// </summary>
		static void n_OnAccept_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAccept (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID cache for onAccept; zero until the first call.
		/// </summary>
		IntPtr id_onAccept_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnAccept (string p0, string p1)
		{
			if (id_onAccept_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onAccept_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAccept", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local Java strings are created here and must both be deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);			IntPtr native_p1 = JNIEnv.NewString (p1);			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onAccept_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting in creation order after the call returns; Java no longer holds these local
			// references once CallVoidMethod ends.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for onConferenceEnd, which takes no arguments.
		/// </summary>
		static Delegate? cb_onConferenceEnd;
#pragma warning disable 0169
		static Delegate GetOnConferenceEndHandler ()
		{
			// _JniMarshal_PP_V carries only the environment and this pointers, matching the "()V"
			// signature.
			if (cb_onConferenceEnd == null)
				cb_onConferenceEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConferenceEnd);
			return cb_onConferenceEnd;
		}

		/// <summary>
		/// Only the receiver needs converting; there are no arguments to marshal.
		/// </summary>
		static void n_OnConferenceEnd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConferenceEnd ();
		}
#pragma warning restore 0169

		IntPtr id_onConferenceEnd;
		/// <summary>
		/// With no arguments, the CallVoidMethod overload without a JValue buffer is used, so this
		/// method needs no unsafe context.
		/// </summary>
		public void OnConferenceEnd ()
		{
			if (id_onConferenceEnd == IntPtr.Zero)
				id_onConferenceEnd = JNIEnv.GetMethodID (class_ref, "onConferenceEnd", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onConferenceEnd);
		}

		/// <summary>
		/// Delegate cache for onConferencePasswordRequired, a single-string event.
		/// </summary>
		static Delegate? cb_onConferencePasswordRequired_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConferencePasswordRequired_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V: one object handle after the two pointer slots.
			// onConferenceWrongPassword uses the same marshal type.
			if (cb_onConferencePasswordRequired_Ljava_lang_String_ == null)
				cb_onConferencePasswordRequired_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConferencePasswordRequired_Ljava_lang_String_);
			return cb_onConferencePasswordRequired_Ljava_lang_String_;
		}

		/// <summary>
		/// The one string handle is converted and left owned by the caller.
		/// </summary>
		static void n_OnConferencePasswordRequired_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConferencePasswordRequired (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID cache for onConferencePasswordRequired.
		/// </summary>
		IntPtr id_onConferencePasswordRequired_Ljava_lang_String_;
		public unsafe void OnConferencePasswordRequired (string p0)
		{
			if (id_onConferencePasswordRequired_Ljava_lang_String_ == IntPtr.Zero)
				id_onConferencePasswordRequired_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConferencePasswordRequired", "(Ljava/lang/String;)V");
			// One local Java string, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onConferencePasswordRequired_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for onConferenceStart, the no-argument counterpart of onConferenceEnd.
		/// </summary>
		static Delegate? cb_onConferenceStart;
#pragma warning disable 0169
		static Delegate GetOnConferenceStartHandler ()
		{
			if (cb_onConferenceStart == null)
				cb_onConferenceStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConferenceStart);
			return cb_onConferenceStart;
		}

		/// <summary>
		/// Finds the managed implementation for the Java receiver and calls it with no arguments.
		/// </summary>
		static void n_OnConferenceStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConferenceStart ();
		}
#pragma warning restore 0169

		IntPtr id_onConferenceStart;
		/// <summary>
		/// Plain call with no argument buffer; the "()V" lookup happens only on first use.
		/// </summary>
		public void OnConferenceStart ()
		{
			if (id_onConferenceStart == IntPtr.Zero)
				id_onConferenceStart = JNIEnv.GetMethodID (class_ref, "onConferenceStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onConferenceStart);
		}

		/// <summary>
		/// Delegate cache for onConferenceWrongPassword, which has the same shape as
		/// onConferencePasswordRequired: one string.
		/// </summary>
		static Delegate? cb_onConferenceWrongPassword_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnConferenceWrongPassword_Ljava_lang_String_Handler ()
		{
			if (cb_onConferenceWrongPassword_Ljava_lang_String_ == null)
				cb_onConferenceWrongPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConferenceWrongPassword_Ljava_lang_String_);
			return cb_onConferenceWrongPassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single string argument; a null Java string arrives as null.
		/// </summary>
		static void n_OnConferenceWrongPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConferenceWrongPassword (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onConferenceWrongPassword_Ljava_lang_String_;
		public unsafe void OnConferenceWrongPassword (string p0)
		{
			// Method name and signature are the only things that separate this from the
			// password-required call, since both take one string.
			if (id_onConferenceWrongPassword_Ljava_lang_String_ == IntPtr.Zero)
				id_onConferenceWrongPassword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConferenceWrongPassword", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onConferenceWrongPassword_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for onInvite, a two-string event.
		/// </summary>
		static Delegate? cb_onInvite_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnInvite_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onInvite_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onInvite_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnInvite_Ljava_lang_String_Ljava_lang_String_);
			return cb_onInvite_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are converted in parameter order before the implementation runs.
		/// </summary>
		static void n_OnInvite_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnInvite (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_onInvite_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnInvite (string p0, string p1)
		{
			if (id_onInvite_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onInvite_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInvite", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Creates two Java strings; the order of the slots below must match the order of p0
			// and p1 in the signature.
			IntPtr native_p0 = JNIEnv.NewString (p0);			IntPtr native_p1 = JNIEnv.NewString (p1);			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onInvite_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for onRecordRequest, another two-string event.
		/// </summary>
		static Delegate? cb_onRecordRequest_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRecordRequest_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onRecordRequest_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onRecordRequest_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecordRequest_Ljava_lang_String_Ljava_lang_String_);
			return cb_onRecordRequest_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string handles, leaving the Java references with the caller.
		/// </summary>
		static void n_OnRecordRequest_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRecordRequest (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_onRecordRequest_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnRecordRequest (string p0, string p1)
		{
			// "(Ljava/lang/String;Ljava/lang/String;)V" is shared with several other conference
			// events, so only the method name decides which Java method is called.
			if (id_onRecordRequest_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onRecordRequest_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRecordRequest", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);			IntPtr native_p1 = JNIEnv.NewString (p1);			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onRecordRequest_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both local strings are released once Java has finished with them.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for onReject.
		/// </summary>
		static Delegate? cb_onReject_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReject_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onReject_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onReject_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReject_Ljava_lang_String_Ljava_lang_String_);
			return cb_onReject_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and dispatches to the managed implementation's OnReject.
		/// </summary>
		static void n_OnReject_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReject (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_onReject_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnReject (string p0, string p1)
		{
			if (id_onReject_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onReject_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReject", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local Java strings are created for the call and deleted right after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);			IntPtr native_p1 = JNIEnv.NewString (p1);			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onReject_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for onRejectTimeout, kept separate from onReject even though both take
		/// two strings.
		/// </summary>
		static Delegate? cb_onRejectTimeout_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRejectTimeout_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onRejectTimeout_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onRejectTimeout_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRejectTimeout_Ljava_lang_String_Ljava_lang_String_);
			return cb_onRejectTimeout_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string handles in order and forwards them.
		/// </summary>
		static void n_OnRejectTimeout_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRejectTimeout (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_onRejectTimeout_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnRejectTimeout (string p0, string p1)
		{
			// Looked up by the name onRejectTimeout; a typo here would only be discovered at the
			// first call.
			if (id_onRejectTimeout_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onRejectTimeout_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRejectTimeout", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);			IntPtr native_p1 = JNIEnv.NewString (p1);			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onRejectTimeout_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$ConferenceEventsCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker")]
	public partial interface IConferenceEventsCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// The handler string ties onAccept to GetOnAccept_..._Handler; the name and signature must
		/// change together.
		/// </summary>
		[global::Android.Runtime.Register ("onAccept", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnAccept_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnAccept (string p0, string p1);

		/// <summary>
		/// No-argument event; its handler is GetOnConferenceEndHandler.
		/// </summary>
		[global::Android.Runtime.Register ("onConferenceEnd", "()V", "GetOnConferenceEndHandler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnConferenceEnd ();

		/// <summary>
		/// Single-string event bound to the password-required handler.
		/// </summary>
		[global::Android.Runtime.Register ("onConferencePasswordRequired", "(Ljava/lang/String;)V", "GetOnConferencePasswordRequired_Ljava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnConferencePasswordRequired (string p0);

		/// <summary>
		/// No-argument event bound to GetOnConferenceStartHandler.
		/// </summary>
		[global::Android.Runtime.Register ("onConferenceStart", "()V", "GetOnConferenceStartHandler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnConferenceStart ();

		/// <summary>
		/// Single-string event; shares its signature with OnConferencePasswordRequired but has its
		/// own handler.
		/// </summary>
		[global::Android.Runtime.Register ("onConferenceWrongPassword", "(Ljava/lang/String;)V", "GetOnConferenceWrongPassword_Ljava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnConferenceWrongPassword (string p0);

		/// <summary>
		/// Two-string event bound to the invite handler.
		/// </summary>
		[global::Android.Runtime.Register ("onInvite", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnInvite_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnInvite (string p0, string p1);

		/// <summary>
		/// Two-string event bound to the record-request handler.
		/// </summary>
		[global::Android.Runtime.Register ("onRecordRequest", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnRecordRequest_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnRecordRequest (string p0, string p1);

		/// <summary>
		/// Two-string event bound to the reject handler.
		/// </summary>
		[global::Android.Runtime.Register ("onReject", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnReject_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnReject (string p0, string p1);

		/// <summary>
		/// Two-string event bound to the reject-timeout handler, the last of the nine conference
		/// methods.
		/// </summary>
		[global::Android.Runtime.Register ("onRejectTimeout", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnRejectTimeout_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceEventsCallbackInvoker, FenvaNor")]
		void OnRejectTimeout (string p0, string p1);

	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$ConferenceVideoOptionsCallback", DoNotGenerateAcw=true)]
	internal partial class IConferenceVideoOptionsCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.IConferenceVideoOptionsCallback {
		/// <summary>
		/// Member table for the video-options callback, whose two methods each take one model
		/// object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$ConferenceVideoOptionsCallback", typeof (IConferenceVideoOptionsCallbackInvoker));

		/// <summary>
		/// Global reference to this instance's runtime class, released in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the handle typed as the video-options callback, reusing an existing managed peer
		/// if present.
		/// </summary>
		public static new IDalnoTixListener.IConferenceVideoOptionsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceVideoOptionsCallback>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects objects that do not implement ConferenceVideoOptionsCallback.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.ConferenceVideoOptionsCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting and zeroing keeps Dispose from releasing the class reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConferenceVideoOptionsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to global, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onSelfViewOption, which carries a SelfViewInfo.
		/// </summary>
		static Delegate? cb_onSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_;
#pragma warning disable 0169
		static Delegate GetOnSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_Handler ()
		{
			// _JniMarshal_PPL_V: a single object handle after the two pointer slots.
			if (cb_onSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_ == null)
				cb_onSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_);
			return cb_onSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_;
		}

		/// <summary>
		/// The SelfViewInfo handle is wrapped with GetObject; a null Java argument arrives as null
		/// despite the !.
		/// </summary>
		static void n_OnSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceVideoOptionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelfViewOption (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_;
		/// <summary>
		/// Object arguments need no new reference: the existing peer handle, or zero for null, goes
		/// straight into the buffer.
		/// </summary>
		public unsafe void OnSelfViewOption (global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo? p0)
		{
			if (id_onSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_ == IntPtr.Zero)
				id_onSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_ = JNIEnv.GetMethodID (class_ref, "onSelfViewOption", "(Lcom/dalnotix/sdk/domain/models/SelfViewInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// Zero is how JNI passes a Java null; no local reference is created, so nothing is
			// deleted afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_, __args);
		}

		/// <summary>
		/// Delegate cache for onVgCameraOption, which carries a VideoViewInfo.
		/// </summary>
		static Delegate? cb_onVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_;
#pragma warning disable 0169
		static Delegate GetOnVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_Handler ()
		{
			if (cb_onVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_ == null)
				cb_onVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_);
			return cb_onVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_;
		}

		/// <summary>
		/// Wraps the VideoViewInfo handle and forwards it; the handle stays owned by the Java
		/// caller.
		/// </summary>
		static void n_OnVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IConferenceVideoOptionsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.VideoViewInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVgCameraOption (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_;
		public unsafe void OnVgCameraOption (global::Com.Dalnotix.Sdk.Domain.Models.VideoViewInfo? p0)
		{
			// Signature "(Lcom/.../VideoViewInfo;)V": one VideoViewInfo, returning void.
			if (id_onVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_ == IntPtr.Zero)
				id_onVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_ = JNIEnv.GetMethodID (class_ref, "onVgCameraOption", "(Lcom/dalnotix/sdk/domain/models/VideoViewInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the existing peer handle or zero; the method creates no reference of its own.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_, __args);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$ConferenceVideoOptionsCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceVideoOptionsCallbackInvoker")]
	public partial interface IConferenceVideoOptionsCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Bound to the self-view handler; the implementation may receive a null SelfViewInfo.
		/// </summary>
		[global::Android.Runtime.Register ("onSelfViewOption", "(Lcom/dalnotix/sdk/domain/models/SelfViewInfo;)V", "GetOnSelfViewOption_Lcom_dalnotix_sdk_domain_models_SelfViewInfo_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceVideoOptionsCallbackInvoker, FenvaNor")]
		void OnSelfViewOption (global::Com.Dalnotix.Sdk.Domain.Models.SelfViewInfo? p0);

		/// <summary>
		/// Bound to the GetOnVgCameraOption_..._Handler; the argument may be null.
		/// </summary>
		[global::Android.Runtime.Register ("onVgCameraOption", "(Lcom/dalnotix/sdk/domain/models/VideoViewInfo;)V", "GetOnVgCameraOption_Lcom_dalnotix_sdk_domain_models_VideoViewInfo_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IConferenceVideoOptionsCallbackInvoker, FenvaNor")]
		void OnVgCameraOption (global::Com.Dalnotix.Sdk.Domain.Models.VideoViewInfo? p0);

	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$LayoutCallback", DoNotGenerateAcw=true)]
	internal partial class ILayoutCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.ILayoutCallback {
		/// <summary>
		/// Member table for the layout callback, whose two methods take a list of strings and an
		/// int.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$LayoutCallback", typeof (ILayoutCallbackInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped layout listener.
		/// </summary>
		global::System.IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the handle typed as the layout callback, reusing an existing managed peer if
		/// present.
		/// </summary>
		public static new IDalnoTixListener.ILayoutCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.ILayoutCallback>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws when the Java object is not a LayoutCallback, before the base constructor
			// keeps the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.LayoutCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference once and clears it.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILayoutCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same promotion of the class reference from local to global as in the other invokers.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onCalculateCustomLayouts, which receives a Java list.
		/// </summary>
		static Delegate? cb_onCalculateCustomLayouts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnCalculateCustomLayouts_Ljava_util_List_Handler ()
		{
			if (cb_onCalculateCustomLayouts_Ljava_util_List_ == null)
				cb_onCalculateCustomLayouts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCalculateCustomLayouts_Ljava_util_List_);
			return cb_onCalculateCustomLayouts_Ljava_util_List_;
		}

		/// <summary>
		/// The list handle is wrapped by JavaList&lt;string&gt;.FromJniHandle as
		/// IList&lt;string&gt;; its nullable result is passed on with !, so a null Java list
		/// arrives as null.
		/// </summary>
		static void n_OnCalculateCustomLayouts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.ILayoutCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<string>? p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCalculateCustomLayouts (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for the list method, resolved against this object's class.
		/// </summary>
		IntPtr id_onCalculateCustomLayouts_Ljava_util_List_;
		public unsafe void OnCalculateCustomLayouts (IList<string> p0)
		{
			if (id_onCalculateCustomLayouts_Ljava_util_List_ == IntPtr.Zero)
				id_onCalculateCustomLayouts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onCalculateCustomLayouts", "(Ljava/util/List;)V");
			// ToLocalJniHandle turns the .NET list into a Java list reference owned by this
			// method, which is deleted after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onCalculateCustomLayouts_Ljava_util_List_, __args);
			// The list reference is released only after Java returns, because Java may read the
			// list while the call is running.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for onLayoutApplied; its int argument needs no conversion.
		/// </summary>
		static Delegate? cb_onLayoutApplied_I;
#pragma warning disable 0169
		static Delegate GetOnLayoutApplied_IHandler ()
		{
			// _JniMarshal_PPI_V: one int (I) after the two pointer slots.
			if (cb_onLayoutApplied_I == null)
				cb_onLayoutApplied_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnLayoutApplied_I);
			return cb_onLayoutApplied_I;
		}

		/// <summary>
		/// p0 arrives as a plain int, so only the receiver needs a managed lookup.
		/// </summary>
		static void n_OnLayoutApplied_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.ILayoutCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayoutApplied (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLayoutApplied_I;
		public unsafe void OnLayoutApplied (int p0)
		{
			// Signature "(I)V": one Java int, which maps directly to a C# int.
			if (id_onLayoutApplied_I == IntPtr.Zero)
				id_onLayoutApplied_I = JNIEnv.GetMethodID (class_ref, "onLayoutApplied", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// Primitive arguments are stored by value in the JValue; no reference is created or
			// freed.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLayoutApplied_I, __args);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$LayoutCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/ILayoutCallbackInvoker")]
	public partial interface ILayoutCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// The JNI signature carries only java/util/List; the string element type exists only on
		/// the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("onCalculateCustomLayouts", "(Ljava/util/List;)V", "GetOnCalculateCustomLayouts_Ljava_util_List_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/ILayoutCallbackInvoker, FenvaNor")]
		void OnCalculateCustomLayouts (IList<string> p0);

		/// <summary>
		/// Bound to GetOnLayoutApplied_IHandler.
		/// </summary>
		[global::Android.Runtime.Register ("onLayoutApplied", "(I)V", "GetOnLayoutApplied_IHandler:Com.Dalnotix.Sdk.IDalnoTixListener/ILayoutCallbackInvoker, FenvaNor")]
		void OnLayoutApplied (int p0);

	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$LoginEventsCallback", DoNotGenerateAcw=true)]
	internal partial class ILoginEventsCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.ILoginEventsCallback {
		/// <summary>
		/// Member table for the login callback, which has a bool-and-string event and a no-argument
		/// event.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$LoginEventsCallback", typeof (ILoginEventsCallbackInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped login listener.
		/// </summary>
		global::System.IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the handle typed as the login callback, reusing an existing managed peer if
		/// present.
		/// </summary>
		public static new IDalnoTixListener.ILoginEventsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.ILoginEventsCallback>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects objects that do not implement LoginEventsCallback.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.LoginEventsCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once; zeroing keeps a second Dispose from deleting it
			// again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoginEventsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class reference from local to global and frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onLogin, which takes a boolean and a string.
		/// </summary>
		static Delegate? cb_onLogin_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnLogin_ZLjava_lang_String_Handler ()
		{
			// _JniMarshal_PPZL_V: a bool and one object handle, the same shape used for
			// onAudioDeviceChanged.
			if (cb_onLogin_ZLjava_lang_String_ == null)
				cb_onLogin_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnLogin_ZLjava_lang_String_);
			return cb_onLogin_ZLjava_lang_String_;
		}

		/// <summary>
		/// The bool needs no conversion; the string handle is converted and left owned by the
		/// caller.
		/// </summary>
		static void n_OnLogin_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.ILoginEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLogin (p0, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onLogin.
		/// </summary>
		IntPtr id_onLogin_ZLjava_lang_String_;
		public unsafe void OnLogin (bool p0, string p1)
		{
			if (id_onLogin_ZLjava_lang_String_ == IntPtr.Zero)
				id_onLogin_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLogin", "(ZLjava/lang/String;)V");
			// Only the string needs a new local reference; the bool goes into the buffer by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onLogin_ZLjava_lang_String_, __args);
			// The single local string is released after Java has returned.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for onLogout, a no-argument event.
		/// </summary>
		static Delegate? cb_onLogout;
#pragma warning disable 0169
		static Delegate GetOnLogoutHandler ()
		{
			if (cb_onLogout == null)
				cb_onLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLogout);
			return cb_onLogout;
		}

		/// <summary>
		/// Forwards to the managed OnLogout with no arguments.
		/// </summary>
		static void n_OnLogout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.ILoginEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLogout ();
		}
#pragma warning restore 0169

		IntPtr id_onLogout;
		/// <summary>
		/// Uses the argument-free CallVoidMethod overload, so no unsafe buffer is needed.
		/// </summary>
		public void OnLogout ()
		{
			if (id_onLogout == IntPtr.Zero)
				id_onLogout = JNIEnv.GetMethodID (class_ref, "onLogout", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLogout);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$LoginEventsCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/ILoginEventsCallbackInvoker")]
	public partial interface ILoginEventsCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Bound to the login handler; a null Java string reaches p1 as null.
		/// </summary>
		[global::Android.Runtime.Register ("onLogin", "(ZLjava/lang/String;)V", "GetOnLogin_ZLjava_lang_String_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/ILoginEventsCallbackInvoker, FenvaNor")]
		void OnLogin (bool p0, string p1);

		/// <summary>
		/// Bound to GetOnLogoutHandler.
		/// </summary>
		[global::Android.Runtime.Register ("onLogout", "()V", "GetOnLogoutHandler:Com.Dalnotix.Sdk.IDalnoTixListener/ILoginEventsCallbackInvoker, FenvaNor")]
		void OnLogout ();

	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$ServerStatusEventsCallback", DoNotGenerateAcw=true)]
	internal partial class IServerStatusEventsCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.IServerStatusEventsCallback {
		/// <summary>
		/// Member table for the server-status callback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$ServerStatusEventsCallback", typeof (IServerStatusEventsCallbackInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped server-status listener.
		/// </summary>
		global::System.IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the handle typed as the server-status callback, reusing an existing managed peer
		/// if present.
		/// </summary>
		public static new IDalnoTixListener.IServerStatusEventsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.IServerStatusEventsCallback>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws when the object is not a ServerStatusEventsCallback.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.ServerStatusEventsCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The single global class reference is released and cleared, so a second Dispose does
			// nothing more.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IServerStatusEventsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to global, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onServerStatus, which mixes a bool, a string and an int.
		/// </summary>
		static Delegate? cb_onServerStatus_ZLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnServerStatus_ZLjava_lang_String_IHandler ()
		{
			if (cb_onServerStatus_ZLjava_lang_String_I == null)
				cb_onServerStatus_ZLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLI_V) n_OnServerStatus_ZLjava_lang_String_I);
			return cb_onServerStatus_ZLjava_lang_String_I;
		}

		/// <summary>
		/// Only the middle argument needs conversion; p0 and p2 arrive as primitives.
		/// </summary>
		static void n_OnServerStatus_ZLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IServerStatusEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnServerStatus (p0, p1!, p2);
		}
#pragma warning restore 0169

		IntPtr id_onServerStatus_ZLjava_lang_String_I;
		public unsafe void OnServerStatus (bool p0, string p1, int p2)
		{
			if (id_onServerStatus_ZLjava_lang_String_I == IntPtr.Zero)
				id_onServerStatus_ZLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onServerStatus", "(ZLjava/lang/String;I)V");
			// One local Java string for p1; the other two arguments are stored by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// Slot order is bool, string, int, matching "(ZLjava/lang/String;I)V".
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onServerStatus_ZLjava_lang_String_I, __args);
			// Only the string created above needs deleting.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for onStateChanged, which passes an FSM$State object.
		/// </summary>
		static Delegate? cb_onStateChanged_Lcom_vc_jnilib_FSM_State_;
#pragma warning disable 0169
		static Delegate GetOnStateChanged_Lcom_vc_jnilib_FSM_State_Handler ()
		{
			if (cb_onStateChanged_Lcom_vc_jnilib_FSM_State_ == null)
				cb_onStateChanged_Lcom_vc_jnilib_FSM_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStateChanged_Lcom_vc_jnilib_FSM_State_);
			return cb_onStateChanged_Lcom_vc_jnilib_FSM_State_;
		}

		static void n_OnStateChanged_Lcom_vc_jnilib_FSM_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IServerStatusEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state arrives as a Java object handle and is wrapped with GetObject, not read as
			// an int; a null handle gives null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStateChanged_Lcom_vc_jnilib_FSM_State_;
		public unsafe void OnStateChanged (global::Com.VC.Jnilib.FSM.State? p0)
		{
			// In the JNI signature the $ marks State as nested inside FSM, while the managed type
			// name uses a dot. The two spellings must stay different.
			if (id_onStateChanged_Lcom_vc_jnilib_FSM_State_ == IntPtr.Zero)
				id_onStateChanged_Lcom_vc_jnilib_FSM_State_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/vc/jnilib/FSM$State;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the state's existing peer handle, or zero for null; no reference is created.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onStateChanged_Lcom_vc_jnilib_FSM_State_, __args);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$ServerStatusEventsCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/IServerStatusEventsCallbackInvoker")]
	public partial interface IServerStatusEventsCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Bound to the server-status handler; p1 may be null when Java passes null.
		/// </summary>
		[global::Android.Runtime.Register ("onServerStatus", "(ZLjava/lang/String;I)V", "GetOnServerStatus_ZLjava_lang_String_IHandler:Com.Dalnotix.Sdk.IDalnoTixListener/IServerStatusEventsCallbackInvoker, FenvaNor")]
		void OnServerStatus (bool p0, string p1, int p2);

		/// <summary>
		/// Bound to the state handler; the signature here must keep the $ form of the nested Java
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("onStateChanged", "(Lcom/vc/jnilib/FSM$State;)V", "GetOnStateChanged_Lcom_vc_jnilib_FSM_State_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IServerStatusEventsCallbackInvoker, FenvaNor")]
		void OnStateChanged (global::Com.VC.Jnilib.FSM.State? p0);

	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$UserStatusEventsCallback", DoNotGenerateAcw=true)]
	internal partial class IUserStatusEventsCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.IUserStatusEventsCallback {
		/// <summary>
		/// Member table for the user-status callback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$UserStatusEventsCallback", typeof (IUserStatusEventsCallbackInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped user-status listener.
		/// </summary>
		global::System.IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the handle typed as the user-status callback, reusing an existing managed peer
		/// if present.
		/// </summary>
		public static new IDalnoTixListener.IUserStatusEventsCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.IUserStatusEventsCallback>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects objects that do not implement UserStatusEventsCallback.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.UserStatusEventsCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference exactly once across repeated Dispose calls.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserStatusEventsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to global, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onContactListUpdate, a no-argument event.
		/// </summary>
		static Delegate? cb_onContactListUpdate;
#pragma warning disable 0169
		static Delegate GetOnContactListUpdateHandler ()
		{
			if (cb_onContactListUpdate == null)
				cb_onContactListUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnContactListUpdate);
			return cb_onContactListUpdate;
		}

		/// <summary>
		/// Forwards to the managed OnContactListUpdate with no arguments.
		/// </summary>
		static void n_OnContactListUpdate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IUserStatusEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnContactListUpdate ();
		}
#pragma warning restore 0169

		IntPtr id_onContactListUpdate;
		/// <summary>
		/// Argument-free call; the "()V" ID is looked up on first use.
		/// </summary>
		public void OnContactListUpdate ()
		{
			if (id_onContactListUpdate == IntPtr.Zero)
				id_onContactListUpdate = JNIEnv.GetMethodID (class_ref, "onContactListUpdate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onContactListUpdate);
		}

		/// <summary>
		/// Delegate cache for onUserStatusUpdate, which takes a string and a PresenceStatus object.
		/// </summary>
		static Delegate? cb_onUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_;
#pragma warning disable 0169
		static Delegate GetOnUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_Handler ()
		{
			// _JniMarshal_PPLL_V: two object handles, one for the string and one for the
			// PresenceStatus.
			if (cb_onUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_ == null)
				cb_onUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_);
			return cb_onUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_;
		}

		/// <summary>
		/// The two handles are converted differently: the string with GetString and the
		/// PresenceStatus with GetObject as a Java object.
		/// </summary>
		static void n_OnUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IUserStatusEventsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUserStatusUpdate (p0!, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_;
		public unsafe void OnUserStatusUpdate (string p0, global::Com.VC.Data.Enums.PresenceStatus? p1)
		{
			if (id_onUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_ == IntPtr.Zero)
				id_onUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_ = JNIEnv.GetMethodID (class_ref, "onUserStatusUpdate", "(Ljava/lang/String;Lcom/vc/data/enums/PresenceStatus;)V");
			// Only the string needs a new local reference; the status goes by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null status is sent as a zero handle, which Java receives as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_, __args);
			// Releases the one local string after Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$UserStatusEventsCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/IUserStatusEventsCallbackInvoker")]
	public partial interface IUserStatusEventsCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Bound to GetOnContactListUpdateHandler.
		/// </summary>
		[global::Android.Runtime.Register ("onContactListUpdate", "()V", "GetOnContactListUpdateHandler:Com.Dalnotix.Sdk.IDalnoTixListener/IUserStatusEventsCallbackInvoker, FenvaNor")]
		void OnContactListUpdate ();

		/// <summary>
		/// Bound to the user-status handler; the PresenceStatus argument may be null.
		/// </summary>
		[global::Android.Runtime.Register ("onUserStatusUpdate", "(Ljava/lang/String;Lcom/vc/data/enums/PresenceStatus;)V", "GetOnUserStatusUpdate_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_Handler:Com.Dalnotix.Sdk.IDalnoTixListener/IUserStatusEventsCallbackInvoker, FenvaNor")]
		void OnUserStatusUpdate (string p0, global::Com.VC.Data.Enums.PresenceStatus? p1);

	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$VideoDeviceCallback", DoNotGenerateAcw=true)]
	internal partial class IVideoDeviceCallbackInvoker : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener.IVideoDeviceCallback {
		/// <summary>
		/// Member table for the video-device callback, whose single method takes one boolean.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener$VideoDeviceCallback", typeof (IVideoDeviceCallbackInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped video-device listener.
		/// </summary>
		global::System.IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is fine for this type to require unreferenced types, since the calling code needs to have an explicit list of types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the handle typed as the video-device callback, reusing an existing managed peer
		/// if present.
		/// </summary>
		public static new IDalnoTixListener.IVideoDeviceCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener.IVideoDeviceCallback>(handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws when the object is not a VideoDeviceCallback.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.dalnotix.sdk.DalnoTixListener.VideoDeviceCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once and clears it.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoDeviceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to global, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for onVideoDeviceUpdate.
		/// </summary>
		static Delegate? cb_onVideoDeviceUpdate_Z;
#pragma warning disable 0169
		static Delegate GetOnVideoDeviceUpdate_ZHandler ()
		{
			// _JniMarshal_PPZ_V: a single bool after the two pointer slots.
			if (cb_onVideoDeviceUpdate_Z == null)
				cb_onVideoDeviceUpdate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnVideoDeviceUpdate_Z);
			return cb_onVideoDeviceUpdate_Z;
		}

		/// <summary>
		/// The bool arrives ready to use; only the receiver is looked up.
		/// </summary>
		static void n_OnVideoDeviceUpdate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IDalnoTixListener.IVideoDeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoDeviceUpdate (p0);
		}
#pragma warning restore 0169

		IntPtr id_onVideoDeviceUpdate_Z;
		public unsafe void OnVideoDeviceUpdate (bool p0)
		{
			// Signature "(Z)V": one Java boolean, returning void.
			if (id_onVideoDeviceUpdate_Z == IntPtr.Zero)
				id_onVideoDeviceUpdate_Z = JNIEnv.GetMethodID (class_ref, "onVideoDeviceUpdate", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored by value in the only slot; nothing needs releasing.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onVideoDeviceUpdate_Z, __args);
		}
	}

	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener$VideoDeviceCallback", "", "Com.Dalnotix.Sdk.IDalnoTixListener/IVideoDeviceCallbackInvoker")]
	public partial interface IVideoDeviceCallback : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Bound to GetOnVideoDeviceUpdate_ZHandler, the last handler registered in this listener.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoDeviceUpdate", "(Z)V", "GetOnVideoDeviceUpdate_ZHandler:Com.Dalnotix.Sdk.IDalnoTixListener/IVideoDeviceCallbackInvoker, FenvaNor")]
		void OnVideoDeviceUpdate (bool p0);

	}
    }
}
