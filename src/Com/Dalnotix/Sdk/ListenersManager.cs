/*
 * Wraps a Java listener-manager class for .NET. Each public member forwards to the Java method
 * whose name and JNI signature appear in its Register attribute, looked up through the shared
 * _members table. Each overridable Java method also has a cached delegate and a static n_
 * callback. When a managed subclass overrides a method, Java calls on that object come back into
 * .NET and reach the override. Outgoing calls pack arguments into a stack-allocated JNI argument
 * array, turn strings and lists into local references freed in finally blocks, and keep object
 * arguments alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk
{
    /// <summary>
    /// Binds this managed type to the Java class name given here. DoNotGenerateAcw means no Java
    /// callable wrapper is produced for this class itself, because the Java class already exists.
    /// Managed subclasses still get their own wrappers.
    /// </summary>
    [global::Android.Runtime.Register("com/dalnotix/sdk/ListenersManager", DoNotGenerateAcw=true)]
    public class ListenersManager : global::Java.Lang.Object
    {

        /// <summary>
        /// JNI class reference for the bound Java class, read from _members. The new modifier hides
        /// the base class_ref, so code in this type resolves against this Java class rather than
        /// java.lang.Object.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, such as one returned by
        /// Instance or handed to a callback. The transfer value says whether this wrapper takes
        /// over javaReference or leaves it with its current owner.
        /// </summary>
        protected ListenersManager (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a fresh Java object through its no-argument constructor. The base call passes a
        /// zero handle so that the object is created in the body rather than wrapped.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe ListenersManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle here means the runtime is activating this instance around a Java
            // object that already exists, for example while Java constructs a managed subclass.
            // Creating a second Java object is then skipped.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object and returns a local reference. Passing
            // GetType() lets a managed subclass get its own Java wrapper class instead of the
            // bound class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // Must run before FinishCreateInstance, so the managed peer is already tied to this
            // handle when the Java constructor runs and any callback it makes can find this
            // object. TransferLocalRef hands the local reference over to this instance.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java ()V constructor on the object allocated above, completing the two-step
            // creation.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Calls the static Java getInstance on every read; nothing is cached on the managed side.
        /// A null Java result becomes null. A Java object that already has a managed peer comes
        /// back as that peer.
        /// </summary>
        public static unsafe global::Com.Dalnotix.Sdk.ListenersManager? Instance {
            [global::Android.Runtime.Register ("getInstance", "()Lcom/dalnotix/sdk/ListenersManager;", "")]
            get {
                const string __id = "getInstance.()Lcom/dalnotix/sdk/ListenersManager;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef gives the returned wrapper ownership of the local reference
                // produced by the call, so that reference must not be deleted separately.
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.ListenersManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for Java's attach callback. It is built on first request by the handler below,
        /// and the static field keeps it reachable for the rest of the process.
        /// </summary>
        static Delegate? cb_attach_Ljava_lang_Object_;
        /// <summary>
        /// Named as the connector in Attach's Register attribute. The runtime calls it when it
        /// registers native methods for a managed subclass that overrides Attach. CreateDelegate
        /// wraps n_Attach so exceptions are handled at the JNI boundary.
        /// </summary>
        static Delegate GetAttach_Ljava_lang_Object_Handler ()
        {
            if (cb_attach_Ljava_lang_Object_ == null)
                cb_attach_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Attach_Ljava_lang_Object_);
            return cb_attach_Ljava_lang_Object_;
        }

        /// <summary>
        /// Runs when Java calls attach on an object whose managed subclass overrides it. Both
        /// handles are local references owned by the calling Java frame, hence DoNotTransfer. A
        /// null listener arrives as a zero handle and reaches the override as null.
        /// </summary>
        static void n_Attach_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_listener, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch reaches the subclass override. That override may call base.Attach,
            // which goes back to the Java implementation through the method below.
            __this.Attach (listener);
        }

        [global::Android.Runtime.Register ("attach", "(Ljava/lang/Object;)V", "GetAttach_Ljava_lang_Object_Handler")]
        public virtual unsafe void Attach (global::Java.Lang.Object? listener)
        {
            // __id is the Java method name, a dot, then its JNI signature. _members resolves it to
            // a Java method ID and caches that ID, so the string must match the Java declaration
            // exactly.
            const string __id = "attach.(Ljava/lang/Object;)V";
            try {
                // One slot for the single parameter. It lives on the stack, so nothing needs
                // freeing afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null listener becomes a zero handle, which Java sees as null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Calls virtually when this object's type is exactly ListenersManager. For a
                // managed subclass it calls the Java method non-virtually, so an override that
                // calls base reaches Java instead of recursing into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the listener wrapper reachable until Java returns. Otherwise a collection
                // during the call could release the handle Java is still reading.
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Cached delegate for detach callbacks, created lazily the same way as the attach one.
        /// </summary>
        static Delegate? cb_detach_Ljava_lang_Object_;
        static Delegate GetDetach_Ljava_lang_Object_Handler ()
        {
            if (cb_detach_Ljava_lang_Object_ == null)
                cb_detach_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Detach_Ljava_lang_Object_);
            return cb_detach_Ljava_lang_Object_;
        }

        /// <summary>
        /// Counterpart of n_Attach: wraps the receiver and listener without taking ownership and
        /// dispatches to Detach, so overrides of either method see arguments prepared the same way.
        /// </summary>
        static void n_Detach_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.Detach (listener);
        }

        /// <summary>
        /// Sends the listener exactly as Attach does: null becomes a Java null, and KeepAlive in
        /// the finally protects the wrapper for the length of the call.
        /// </summary>
        [global::Android.Runtime.Register ("detach", "(Ljava/lang/Object;)V", "GetDetach_Ljava_lang_Object_Handler")]
        public virtual unsafe void Detach (global::Java.Lang.Object? listener)
        {
            const string __id = "detach.(Ljava/lang/Object;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Delegate for endConference, which takes no arguments, so the marshal type has only the
        /// environment and receiver pointers.
        /// </summary>
        static Delegate? cb_endConference;
        static Delegate GetEndConferenceHandler ()
        {
            if (cb_endConference == null)
                cb_endConference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndConference);
            return cb_endConference;
        }

        /// <summary>
        /// With no parameters to convert, the callback only wraps native__this and dispatches.
        /// </summary>
        static void n_EndConference (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.EndConference ();
        }

        /// <summary>
        /// Passes null as the argument pointer because the ()V signature has no parameters. No
        /// try/finally is needed since nothing is allocated.
        /// </summary>
        [global::Android.Runtime.Register ("endConference", "()V", "GetEndConferenceHandler")]
        public virtual unsafe void EndConference ()
        {
            const string __id = "endConference.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate for onAccept, marshalled as two object pointers, one for each string.
        /// </summary>
        static Delegate? cb_onAccept_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetOnAccept_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onAccept_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_onAccept_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAccept_Ljava_lang_String_Ljava_lang_String_);
            return cb_onAccept_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Each Java string is copied into a managed string with JNIEnv.GetString, and a null Java
        /// string gives null. The ! operators only silence nullability warnings, so an override can
        /// still receive null values.
        /// </summary>
        static void n_OnAccept_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_displayName)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
            string? displayName = Android.Runtime.JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
            __this.OnAccept (userId!, displayName!);
        }

        /// <summary>
        /// Both strings become Java local references before the try, and the finally deletes both.
        /// Repeated calls therefore do not fill the thread's local reference table. The slots
        /// follow the signature: userId first, then displayName.
        /// </summary>
        [global::Android.Runtime.Register ("onAccept", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnAccept_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void OnAccept (string userId, string displayName)
        {
            const string __id = "onAccept.(Ljava/lang/String;Ljava/lang/String;)V";
            var native_userId = Android.Runtime.JNIEnv.NewString (userId);
            var native_displayName = Android.Runtime.JNIEnv.NewString (displayName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_userId);
                __args [1] = new JniArgumentValue (native_displayName);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_displayName);
            }
        }

        /// <summary>
        /// Delegate for onAudioDeviceChanged; the Z in the marshal type stands for the boolean
        /// passed ahead of the device object.
        /// </summary>
        static Delegate? cb_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
        static Delegate GetOnAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler ()
        {
            if (cb_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ == null)
                cb_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_);
            return cb_onAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
        }

        /// <summary>
        /// playerMute arrives as a plain JNI boolean and needs no conversion; only the
        /// AudioDeviceInfo handle is wrapped, again without taking ownership.
        /// </summary>
        static void n_OnAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ (IntPtr jnienv, IntPtr native__this, bool playerMute, IntPtr native_pair)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var pair = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (native_pair, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAudioDeviceChanged (playerMute, pair!);
        }

        /// <summary>
        /// The boolean goes in slot 0 and the device in slot 1, matching the (Z, AudioDeviceInfo)
        /// signature in __id. No local references are created, so the finally only keeps pair
        /// alive.
        /// </summary>
        [global::Android.Runtime.Register ("onAudioDeviceChanged", "(ZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V", "GetOnAudioDeviceChanged_ZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler")]
        public virtual unsafe void OnAudioDeviceChanged (bool playerMute, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? pair)
        {
            const string __id = "onAudioDeviceChanged.(ZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (playerMute);
                __args [1] = new JniArgumentValue ((pair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pair).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (pair);
            }
        }

        /// <summary>
        /// Delegate for onAudioDeviceResponse, marshalled as two booleans followed by two object
        /// pointers.
        /// </summary>
        static Delegate? cb_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_;
        static Delegate GetOnAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_Handler ()
        {
            if (cb_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_ == null)
                cb_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZLL_V) n_OnAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_);
            return cb_onAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_;
        }

        /// <summary>
        /// The Java list is wrapped through JavaList.FromJniHandle without taking ownership, then
        /// handed to the override as the IList parameter. Arguments arrive in signature order: two
        /// booleans, the active device, then the list.
        /// </summary>
        static void n_OnAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, bool mutePlayer, bool muteRecorder, IntPtr native_active, IntPtr native_pairs)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var active = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (native_active, JniHandleOwnership.DoNotTransfer)!;
            var pairs = global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo>.FromJniHandle (native_pairs, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAudioDeviceResponse (mutePlayer, muteRecorder, active!, pairs!);
        }

        /// <summary>
        /// pairs becomes a Java list reference through ToLocalJniHandle, and that reference is
        /// deleted in the finally. active and pairs are both kept alive so their wrappers outlive
        /// the call. Slots 0 to 3 must stay in signature order.
        /// </summary>
        [global::Android.Runtime.Register ("onAudioDeviceResponse", "(ZZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;Ljava/util/List;)V", "GetOnAudioDeviceResponse_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Ljava_util_List_Handler")]
        public virtual unsafe void OnAudioDeviceResponse (bool mutePlayer, bool muteRecorder, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? active, global::System.Collections.Generic.IList<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo?>? pairs)
        {
            const string __id = "onAudioDeviceResponse.(ZZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;Ljava/util/List;)V";
            IntPtr native_pairs = global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo>.ToLocalJniHandle (pairs);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (mutePlayer);
                __args [1] = new JniArgumentValue (muteRecorder);
                __args [2] = new JniArgumentValue ((active == null) ? IntPtr.Zero : ((global::Java.Lang.Object) active).Handle);
                __args [3] = new JniArgumentValue (native_pairs);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_pairs);
                global::System.GC.KeepAlive (active);
                global::System.GC.KeepAlive (pairs);
            }
        }

        /// <summary>
        /// Delegate for onAudioDeviceUpdate: two booleans and one object pointer.
        /// </summary>
        static Delegate? cb_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
        static Delegate GetOnAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler ()
        {
            if (cb_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ == null)
                cb_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZL_V) n_OnAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_);
            return cb_onAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
        }

        /// <summary>
        /// Like the audio-device-changed callback, but with a second boolean for the recorder. The
        /// two booleans keep their order, player then recorder.
        /// </summary>
        static void n_OnAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ (IntPtr jnienv, IntPtr native__this, bool playerMute, bool recorderMute, IntPtr native_pair)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var pair = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (native_pair, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAudioDeviceUpdate (playerMute, recorderMute, pair!);
        }

        /// <summary>
        /// Creates no local references. The three slots carry the two booleans and the device
        /// handle, and KeepAlive covers the device wrapper until Java returns.
        /// </summary>
        [global::Android.Runtime.Register ("onAudioDeviceUpdate", "(ZZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V", "GetOnAudioDeviceUpdate_ZZLcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler")]
        public virtual unsafe void OnAudioDeviceUpdate (bool playerMute, bool recorderMute, global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? pair)
        {
            const string __id = "onAudioDeviceUpdate.(ZZLcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (playerMute);
                __args [1] = new JniArgumentValue (recorderMute);
                __args [2] = new JniArgumentValue ((pair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pair).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (pair);
            }
        }

        /// <summary>
        /// Delegate for onCalculateCustomLayouts, whose single argument is a java.util.List.
        /// </summary>
        static Delegate? cb_onCalculateCustomLayouts_Ljava_util_List_;
        static Delegate GetOnCalculateCustomLayouts_Ljava_util_List_Handler ()
        {
            if (cb_onCalculateCustomLayouts_Ljava_util_List_ == null)
                cb_onCalculateCustomLayouts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCalculateCustomLayouts_Ljava_util_List_);
            return cb_onCalculateCustomLayouts_Ljava_util_List_;
        }

        /// <summary>
        /// The Java list of peers is exposed as a JavaList&lt;string&gt; wrapper. A null list
        /// handle still passes through the ! operator unchanged.
        /// </summary>
        static void n_OnCalculateCustomLayouts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conferencePeers)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var conferencePeers = global::Android.Runtime.JavaList<string>.FromJniHandle (native_conferencePeers, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCalculateCustomLayouts (conferencePeers!);
        }

        /// <summary>
        /// Only the list reference made by ToLocalJniHandle is deleted afterwards. KeepAlive also
        /// protects the managed list in case it is itself backed by a Java object.
        /// </summary>
        [global::Android.Runtime.Register ("onCalculateCustomLayouts", "(Ljava/util/List;)V", "GetOnCalculateCustomLayouts_Ljava_util_List_Handler")]
        public virtual unsafe void OnCalculateCustomLayouts (global::System.Collections.Generic.IList<string?>? conferencePeers)
        {
            const string __id = "onCalculateCustomLayouts.(Ljava/util/List;)V";
            IntPtr native_conferencePeers = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (conferencePeers);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_conferencePeers);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_conferencePeers);
                global::System.GC.KeepAlive (conferencePeers);
            }
        }

        /// <summary>
        /// Delegate for onChatMessageReceived, marshalled as four object pointers.
        /// </summary>
        static Delegate? cb_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetOnChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_onChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Four strings arrive in the order fromId, fromName, text, toId, and each is copied with
        /// GetString. Swapping any two would still compile because they share one type, so this
        /// order is the only thing keeping them correct.
        /// </summary>
        static void n_OnChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromId, IntPtr native_fromName, IntPtr native_text, IntPtr native_toId)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? fromId = Android.Runtime.JNIEnv.GetString (native_fromId, JniHandleOwnership.DoNotTransfer);
            string? fromName = Android.Runtime.JNIEnv.GetString (native_fromName, JniHandleOwnership.DoNotTransfer);
            string? text = Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            string? toId = Android.Runtime.JNIEnv.GetString (native_toId, JniHandleOwnership.DoNotTransfer);
            __this.OnChatMessageReceived (fromId!, fromName!, text!, toId!);
        }

        /// <summary>
        /// Creates four local references before the try and deletes all four in the finally. The
        /// slots must keep the from-id, from-name, text, to-id order of the Java signature.
        /// </summary>
        [global::Android.Runtime.Register ("onChatMessageReceived", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnChatMessageReceived_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void OnChatMessageReceived (string fromId, string fromName, string text, string toId)
        {
            const string __id = "onChatMessageReceived.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
            var native_fromId = Android.Runtime.JNIEnv.NewString (fromId);
            var native_fromName = Android.Runtime.JNIEnv.NewString (fromName);
            var native_text = Android.Runtime.JNIEnv.NewString (text);
            var native_toId = Android.Runtime.JNIEnv.NewString (toId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_fromId);
                __args [1] = new JniArgumentValue (native_fromName);
                __args [2] = new JniArgumentValue (native_text);
                __args [3] = new JniArgumentValue (native_toId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_fromId);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_fromName);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_toId);
            }
        }

        /// <summary>
        /// Delegate for onConferencePasswordRequired, carrying a single string.
        /// </summary>
        static Delegate? cb_onConferencePasswordRequired_Ljava_lang_String_;
        static Delegate GetOnConferencePasswordRequired_Ljava_lang_String_Handler ()
        {
            if (cb_onConferencePasswordRequired_Ljava_lang_String_ == null)
                cb_onConferencePasswordRequired_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConferencePasswordRequired_Ljava_lang_String_);
            return cb_onConferencePasswordRequired_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the conference identifier to a managed string; a null Java string reaches the
        /// override as null.
        /// </summary>
        static void n_OnConferencePasswordRequired_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_confId)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? confId = Android.Runtime.JNIEnv.GetString (native_confId, JniHandleOwnership.DoNotTransfer);
            __this.OnConferencePasswordRequired (confId!);
        }

        /// <summary>
        /// One string local reference, created before the try and deleted in the finally.
        /// </summary>
        [global::Android.Runtime.Register ("onConferencePasswordRequired", "(Ljava/lang/String;)V", "GetOnConferencePasswordRequired_Ljava_lang_String_Handler")]
        public virtual unsafe void OnConferencePasswordRequired (string confId)
        {
            const string __id = "onConferencePasswordRequired.(Ljava/lang/String;)V";
            var native_confId = Android.Runtime.JNIEnv.NewString (confId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_confId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_confId);
            }
        }

        /// <summary>
        /// Delegate for onConferenceWrongPassword; same shape as the password-required callback.
        /// </summary>
        static Delegate? cb_onConferenceWrongPassword_Ljava_lang_String_;
        static Delegate GetOnConferenceWrongPassword_Ljava_lang_String_Handler ()
        {
            if (cb_onConferenceWrongPassword_Ljava_lang_String_ == null)
                cb_onConferenceWrongPassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConferenceWrongPassword_Ljava_lang_String_);
            return cb_onConferenceWrongPassword_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts confId exactly as the password-required callback does before dispatching.
        /// </summary>
        static void n_OnConferenceWrongPassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_confId)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? confId = Android.Runtime.JNIEnv.GetString (native_confId, JniHandleOwnership.DoNotTransfer);
            __this.OnConferenceWrongPassword (confId!);
        }

        /// <summary>
        /// Sends confId as a fresh local reference and releases it once Java returns.
        /// </summary>
        [global::Android.Runtime.Register ("onConferenceWrongPassword", "(Ljava/lang/String;)V", "GetOnConferenceWrongPassword_Ljava_lang_String_Handler")]
        public virtual unsafe void OnConferenceWrongPassword (string confId)
        {
            const string __id = "onConferenceWrongPassword.(Ljava/lang/String;)V";
            var native_confId = Android.Runtime.JNIEnv.NewString (confId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_confId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_confId);
            }
        }

        /// <summary>
        /// Delegate for onInvite, taking one string.
        /// </summary>
        static Delegate? cb_onInvite_Ljava_lang_String_;
        static Delegate GetOnInvite_Ljava_lang_String_Handler ()
        {
            if (cb_onInvite_Ljava_lang_String_ == null)
                cb_onInvite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInvite_Ljava_lang_String_);
            return cb_onInvite_Ljava_lang_String_;
        }

        /// <summary>
        /// The user identifier is copied to a managed string before the override runs.
        /// </summary>
        static void n_OnInvite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
            __this.OnInvite (userId!);
        }

        /// <summary>
        /// Single local reference for userId, freed in the finally whether or not the Java call
        /// throws.
        /// </summary>
        [global::Android.Runtime.Register ("onInvite", "(Ljava/lang/String;)V", "GetOnInvite_Ljava_lang_String_Handler")]
        public virtual unsafe void OnInvite (string userId)
        {
            const string __id = "onInvite.(Ljava/lang/String;)V";
            var native_userId = Android.Runtime.JNIEnv.NewString (userId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_userId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
            }
        }

        /// <summary>
        /// Delegate for onLogin: a boolean result followed by a string.
        /// </summary>
        static Delegate? cb_onLogin_ZLjava_lang_String_;
        static Delegate GetOnLogin_ZLjava_lang_String_Handler ()
        {
            if (cb_onLogin_ZLjava_lang_String_ == null)
                cb_onLogin_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnLogin_ZLjava_lang_String_);
            return cb_onLogin_ZLjava_lang_String_;
        }

        /// <summary>
        /// result passes through as a JNI boolean; the user name is the only value that needs
        /// converting.
        /// </summary>
        static void n_OnLogin_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool result, IntPtr native_user)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? user = Android.Runtime.JNIEnv.GetString (native_user, JniHandleOwnership.DoNotTransfer);
            __this.OnLogin (result, user!);
        }

        /// <summary>
        /// result goes in slot 0 and the user string in slot 1. Only the string needs a local
        /// reference and cleanup.
        /// </summary>
        [global::Android.Runtime.Register ("onLogin", "(ZLjava/lang/String;)V", "GetOnLogin_ZLjava_lang_String_Handler")]
        public virtual unsafe void OnLogin (bool result, string user)
        {
            const string __id = "onLogin.(ZLjava/lang/String;)V";
            var native_user = Android.Runtime.JNIEnv.NewString (user);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (result);
                __args [1] = new JniArgumentValue (native_user);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_user);
            }
        }

        /// <summary>
        /// Delegate for onLogout, which has no arguments.
        /// </summary>
        static Delegate? cb_onLogout;
        static Delegate GetOnLogoutHandler ()
        {
            if (cb_onLogout == null)
                cb_onLogout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLogout);
            return cb_onLogout;
        }

        /// <summary>
        /// Wraps the receiver and calls OnLogout, whose default implementation goes back to Java.
        /// </summary>
        static void n_OnLogout (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnLogout ();
        }

        /// <summary>
        /// No arguments and nothing to release, so the call is made directly with a null argument
        /// pointer.
        /// </summary>
        [global::Android.Runtime.Register ("onLogout", "()V", "GetOnLogoutHandler")]
        public virtual unsafe void OnLogout ()
        {
            const string __id = "onLogout.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate for onServerStatus: a boolean, an object pointer and an int.
        /// </summary>
        static Delegate? cb_onServerStatus_ZLjava_lang_String_I;
        static Delegate GetOnServerStatus_ZLjava_lang_String_IHandler ()
        {
            if (cb_onServerStatus_ZLjava_lang_String_I == null)
                cb_onServerStatus_ZLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLI_V) n_OnServerStatus_ZLjava_lang_String_I);
            return cb_onServerStatus_ZLjava_lang_String_I;
        }

        /// <summary>
        /// serverPort arrives as a JNI int and reaches the override unchanged. No range check is
        /// made, so any 32-bit value, negative ones included, is passed on.
        /// </summary>
        static void n_OnServerStatus_ZLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, bool connected, IntPtr native_serverName, int serverPort)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? serverName = Android.Runtime.JNIEnv.GetString (native_serverName, JniHandleOwnership.DoNotTransfer);
            __this.OnServerStatus (connected, serverName!, serverPort);
        }

        /// <summary>
        /// Mixed argument kinds: a boolean, a string local reference and an int fill slots 0 to 2,
        /// as the (ZLjava/lang/String;I) signature requires.
        /// </summary>
        [global::Android.Runtime.Register ("onServerStatus", "(ZLjava/lang/String;I)V", "GetOnServerStatus_ZLjava_lang_String_IHandler")]
        public virtual unsafe void OnServerStatus (bool connected, string serverName, int serverPort)
        {
            const string __id = "onServerStatus.(ZLjava/lang/String;I)V";
            var native_serverName = Android.Runtime.JNIEnv.NewString (serverName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (connected);
                __args [1] = new JniArgumentValue (native_serverName);
                __args [2] = new JniArgumentValue (serverPort);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_serverName);
            }
        }

        /// <summary>
        /// Delegate for onVideoDeviceUpdate, taking a single boolean.
        /// </summary>
        static Delegate? cb_onVideoDeviceUpdate_Z;
        static Delegate GetOnVideoDeviceUpdate_ZHandler ()
        {
            if (cb_onVideoDeviceUpdate_Z == null)
                cb_onVideoDeviceUpdate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnVideoDeviceUpdate_Z);
            return cb_onVideoDeviceUpdate_Z;
        }

        /// <summary>
        /// The boolean needs no conversion, so only the receiver is wrapped.
        /// </summary>
        static void n_OnVideoDeviceUpdate_Z (IntPtr jnienv, IntPtr native__this, bool videoEnabled)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnVideoDeviceUpdate (videoEnabled);
        }

        /// <summary>
        /// Only a primitive argument, so there is no try/finally: nothing is allocated and no
        /// wrapper has to be kept alive.
        /// </summary>
        [global::Android.Runtime.Register ("onVideoDeviceUpdate", "(Z)V", "GetOnVideoDeviceUpdate_ZHandler")]
        public virtual unsafe void OnVideoDeviceUpdate (bool videoEnabled)
        {
            const string __id = "onVideoDeviceUpdate.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (videoEnabled);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Delegate for recordRequest, carrying a single string.
        /// </summary>
        static Delegate? cb_recordRequest_Ljava_lang_String_;
        static Delegate GetRecordRequest_Ljava_lang_String_Handler ()
        {
            if (cb_recordRequest_Ljava_lang_String_ == null)
                cb_recordRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecordRequest_Ljava_lang_String_);
            return cb_recordRequest_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the user identifier and dispatches to RecordRequest or its override.
        /// </summary>
        static void n_RecordRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
            __this.RecordRequest (userId!);
        }

        /// <summary>
        /// Same single-string pattern as the invite method: one local reference, released in the
        /// finally.
        /// </summary>
        [global::Android.Runtime.Register ("recordRequest", "(Ljava/lang/String;)V", "GetRecordRequest_Ljava_lang_String_Handler")]
        public virtual unsafe void RecordRequest (string userId)
        {
            const string __id = "recordRequest.(Ljava/lang/String;)V";
            var native_userId = Android.Runtime.JNIEnv.NewString (userId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_userId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
            }
        }

        /// <summary>
        /// Delegate for reject, taking two strings like onAccept.
        /// </summary>
        static Delegate? cb_reject_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetReject_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_reject_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_reject_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Reject_Ljava_lang_String_Ljava_lang_String_);
            return cb_reject_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// userId and displayName are converted in signature order and may be null despite the !
        /// operators.
        /// </summary>
        static void n_Reject_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_displayName)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
            string? displayName = Android.Runtime.JNIEnv.GetString (native_displayName, JniHandleOwnership.DoNotTransfer);
            __this.Reject (userId!, displayName!);
        }

        /// <summary>
        /// Creates two local references and releases both after the call. The slot order userId
        /// then displayName must match the signature.
        /// </summary>
        [global::Android.Runtime.Register ("reject", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReject_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Reject (string userId, string displayName)
        {
            const string __id = "reject.(Ljava/lang/String;Ljava/lang/String;)V";
            var native_userId = Android.Runtime.JNIEnv.NewString (userId);
            var native_displayName = Android.Runtime.JNIEnv.NewString (displayName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_userId);
                __args [1] = new JniArgumentValue (native_displayName);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
                Android.Runtime.JNIEnv.DeleteLocalRef (native_displayName);
            }
        }

        /// <summary>
        /// Delegate for rejectByTimeout, carrying one string.
        /// </summary>
        static Delegate? cb_rejectByTimeout_Ljava_lang_String_;
        static Delegate GetRejectByTimeout_Ljava_lang_String_Handler ()
        {
            if (cb_rejectByTimeout_Ljava_lang_String_ == null)
                cb_rejectByTimeout_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RejectByTimeout_Ljava_lang_String_);
            return cb_rejectByTimeout_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the user identifier before dispatching; a zero handle becomes null.
        /// </summary>
        static void n_RejectByTimeout_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? userId = Android.Runtime.JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
            __this.RejectByTimeout (userId!);
        }

        /// <summary>
        /// One string local reference, freed in the finally.
        /// </summary>
        [global::Android.Runtime.Register ("rejectByTimeout", "(Ljava/lang/String;)V", "GetRejectByTimeout_Ljava_lang_String_Handler")]
        public virtual unsafe void RejectByTimeout (string userId)
        {
            const string __id = "rejectByTimeout.(Ljava/lang/String;)V";
            var native_userId = Android.Runtime.JNIEnv.NewString (userId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_userId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
            }
        }

        /// <summary>
        /// Delegate for serverStateChanged, whose argument is a nested Java class.
        /// </summary>
        static Delegate? cb_serverStateChanged_Lcom_vc_jnilib_FSM_State_;
        static Delegate GetServerStateChanged_Lcom_vc_jnilib_FSM_State_Handler ()
        {
            if (cb_serverStateChanged_Lcom_vc_jnilib_FSM_State_ == null)
                cb_serverStateChanged_Lcom_vc_jnilib_FSM_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ServerStateChanged_Lcom_vc_jnilib_FSM_State_);
            return cb_serverStateChanged_Lcom_vc_jnilib_FSM_State_;
        }

        /// <summary>
        /// FSM$State is a nested Java class. The $ in the JNI signature and the managed type
        /// Com.VC.Jnilib.FSM.State are two spellings of the same class.
        /// </summary>
        static void n_ServerStateChanged_Lcom_vc_jnilib_FSM_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newState)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var newState = global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (native_newState, JniHandleOwnership.DoNotTransfer)!;
            __this.ServerStateChanged (newState!);
        }

        /// <summary>
        /// Sends the state object's handle, or a Java null when newState is null, and keeps its
        /// wrapper alive during the call.
        /// </summary>
        [global::Android.Runtime.Register ("serverStateChanged", "(Lcom/vc/jnilib/FSM$State;)V", "GetServerStateChanged_Lcom_vc_jnilib_FSM_State_Handler")]
        public virtual unsafe void ServerStateChanged (global::Com.VC.Jnilib.FSM.State? newState)
        {
            const string __id = "serverStateChanged.(Lcom/vc/jnilib/FSM$State;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((newState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (newState);
            }
        }

        /// <summary>
        /// Delegate for startConference, which takes no arguments.
        /// </summary>
        static Delegate? cb_startConference;
        static Delegate GetStartConferenceHandler ()
        {
            if (cb_startConference == null)
                cb_startConference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartConference);
            return cb_startConference;
        }

        /// <summary>
        /// Wraps only the receiver and calls StartConference.
        /// </summary>
        static void n_StartConference (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StartConference ();
        }

        /// <summary>
        /// Argument-free Java call with no cleanup needed.
        /// </summary>
        [global::Android.Runtime.Register ("startConference", "()V", "GetStartConferenceHandler")]
        public virtual unsafe void StartConference ()
        {
            const string __id = "startConference.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate for updateContactList, also argument-free.
        /// </summary>
        static Delegate? cb_updateContactList;
        static Delegate GetUpdateContactListHandler ()
        {
            if (cb_updateContactList == null)
                cb_updateContactList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateContactList);
            return cb_updateContactList;
        }

        /// <summary>
        /// Wraps the receiver and dispatches to UpdateContactList or its override.
        /// </summary>
        static void n_UpdateContactList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateContactList ();
        }

        /// <summary>
        /// Passes a null argument pointer to the ()V Java method.
        /// </summary>
        [global::Android.Runtime.Register ("updateContactList", "()V", "GetUpdateContactListHandler")]
        public virtual unsafe void UpdateContactList ()
        {
            const string __id = "updateContactList.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate for updateUserStatus: one string and one PresenceStatus object.
        /// </summary>
        static Delegate? cb_updateUserStatus_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_;
        static Delegate GetUpdateUserStatus_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_Handler ()
        {
            if (cb_updateUserStatus_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_ == null)
                cb_updateUserStatus_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateUserStatus_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_);
            return cb_updateUserStatus_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_;
        }

        /// <summary>
        /// A mixed callback: peerId is copied as a managed string, while status is wrapped as a
        /// PresenceStatus object. Either may be null despite the ! operators.
        /// </summary>
        static void n_UpdateUserStatus_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_peerId, IntPtr native_status)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.ListenersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? peerId = Android.Runtime.JNIEnv.GetString (native_peerId, JniHandleOwnership.DoNotTransfer);
            var status = global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (native_status, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateUserStatus (peerId!, status!);
        }

        /// <summary>
        /// status is declared non-nullable but is still tested, so a null status reaches Java as
        /// null. In the finally, peerId's local reference is deleted and the status wrapper is kept
        /// alive.
        /// </summary>
        [global::Android.Runtime.Register ("updateUserStatus", "(Ljava/lang/String;Lcom/vc/data/enums/PresenceStatus;)V", "GetUpdateUserStatus_Ljava_lang_String_Lcom_vc_data_enums_PresenceStatus_Handler")]
        public virtual unsafe void UpdateUserStatus (string peerId, global::Com.VC.Data.Enums.PresenceStatus status)
        {
            const string __id = "updateUserStatus.(Ljava/lang/String;Lcom/vc/data/enums/PresenceStatus;)V";
            var native_peerId = Android.Runtime.JNIEnv.NewString (peerId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_peerId);
                __args [1] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef (native_peerId);
                global::System.GC.KeepAlive (status);
            }
        }

        /// <summary>
        /// Shared by every member above. It names the Java class and the managed type, and it is
        /// the source of class_ref, ThresholdClass and the method ID behind each __id. As a static
        /// readonly field it is initialized before its first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/ListenersManager", typeof (ListenersManager));
    }
}
