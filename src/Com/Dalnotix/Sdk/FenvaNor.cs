/*
 * Exposes the Java class com/dalnotix/sdk/FenvaNor to C# through JNI. Static properties and
 * methods call the Java static members directly, while instance members act on the Java object
 * this wrapper holds. Every call goes through the shared _members table: the object results it
 * returns are wrapped or copied, and their local references are released. Each virtual member
 * carries a connector handler, so Java can reach a managed subclass's override: the handler builds
 * a delegate once, and the matching n_ method finds the managed peer and calls the virtual member.
 * No constructor here creates a Java object; wrappers come from existing handles, such as the one
 * Instance returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk {
    /// <summary>
    /// Maps this managed type to the Java class by JNI name. DoNotGenerateAcw tells the build not
    /// to emit a Java callable wrapper, because the Java class already exists and this type only
    /// binds to it.
    /// </summary>
    [global::Android.Runtime.Register ("com/dalnotix/sdk/FenvaNor", DoNotGenerateAcw=true)]
    public class FenvaNor : global::Java.Lang.Object {
        /// <summary>
        /// Holds the Java class handle and member lookup table for "com/dalnotix/sdk/FenvaNor". Every
        /// call below uses it to find and cache JNI method IDs by their "name.signature" key, so
        /// each key must match the Java method exactly or the lookup fails when the call is made.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/FenvaNor", typeof (FenvaNor));

        /// <summary>
        /// Raw JNI class handle, taken from the same _members table, for code that needs the jclass
        /// directly. The new modifier hides the base class_ref, and the handle stays owned by
        /// _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object code this class's table, so lookups made through a
        /// FenvaNor instance resolve against com/dalnotix/sdk/FenvaNor and not against a base
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells base-class JNI helpers which Java class and managed
        /// type this binding stands for. An instance whose runtime type differs from ThresholdType
        /// is a managed subclass, which those helpers treat differently when dispatching.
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
        /// Wraps an existing Java object instead of creating one. transfer says whether the wrapper
        /// takes over the given reference, as with TransferLocalRef, or leaves it with the caller,
        /// as with DoNotTransfer. The runtime uses this constructor when GetObject must build a new
        /// wrapper for a FenvaNor handle.
        /// </summary>
        protected FenvaNor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/field[@name='TAG']"
        [Register ("TAG")]
        public const string Tag = (string) "FenvaNor";

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getAudioDeviceController' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController AudioDeviceController {
            // The empty connector means Java has no managed override to call here. Each read makes
            // a static Java call with no arguments, so the argument pointer is null. GetObject
            // takes ownership of the returned local reference, reuses a wrapper already registered
            // for that Java object or makes a new one, and returns null for a Java null.
            [Register ("getAudioDeviceController", "()Lcom/dalnotix/sdk/domain/devices/IAudioDeviceController;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController>(_members.StaticMethods.InvokeObjectMethod ("getAudioDeviceController.()Lcom/dalnotix/sdk/domain/devices/IAudioDeviceController;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getCallScreenController' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Gui.ICallScreenController CallScreenController {
            // Same static-getter pattern as AudioDeviceController. Nothing is cached on the
            // managed side, so every read crosses JNI again.
            [Register ("getCallScreenController", "()Lcom/dalnotix/sdk/domain/gui/ICallScreenController;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.ICallScreenController>(_members.StaticMethods.InvokeObjectMethod ("getCallScreenController.()Lcom/dalnotix/sdk/domain/gui/ICallScreenController;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getCallWindowController' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Gui.ICallWindowController CallWindowController {
            // The key string passed to InvokeObjectMethod must stay identical to the name and
            // signature in the Register attribute, or the method ID lookup fails at call time.
            [Register ("getCallWindowController", "()Lcom/dalnotix/sdk/domain/gui/ICallWindowController;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.ICallWindowController>(_members.StaticMethods.InvokeObjectMethod ("getCallWindowController.()Lcom/dalnotix/sdk/domain/gui/ICallWindowController;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getChatManager' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Chat.IChatManager ChatManager {
            // Same static-getter pattern. The returned reference is released by GetObject, so no
            // cleanup is needed here.
            [Register ("getChatManager", "()Lcom/dalnotix/sdk/domain/chat/IChatManager;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Chat.IChatManager>(_members.StaticMethods.InvokeObjectMethod ("getChatManager.()Lcom/dalnotix/sdk/domain/chat/IChatManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getConferenceManager' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager ConferenceManager {
            // Same static-getter pattern. A Java null comes back as null even though the property
            // type is not marked nullable.
            [Register ("getConferenceManager", "()Lcom/dalnotix/sdk/domain/call/IConferenceManager;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IConferenceManager>(_members.StaticMethods.InvokeObjectMethod ("getConferenceManager.()Lcom/dalnotix/sdk/domain/call/IConferenceManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getContactsManager' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager ContactsManager {
            // Same static-getter pattern. Two reads that get the same Java object return the same
            // managed wrapper while that wrapper is still registered.
            [Register ("getContactsManager", "()Lcom/dalnotix/sdk/domain/contacts/IContactsManager;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Contacts.IContactsManager>(_members.StaticMethods.InvokeObjectMethod ("getContactsManager.()Lcom/dalnotix/sdk/domain/contacts/IContactsManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getExtraButtonController' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Gui.IExtraButtonController ExtraButtonController {
            // Same static-getter pattern. The empty connector means this getter cannot be
            // overridden from a managed subclass.
            [Register ("getExtraButtonController", "()Lcom/dalnotix/sdk/domain/gui/IExtraButtonController;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IExtraButtonController>(_members.StaticMethods.InvokeObjectMethod ("getExtraButtonController.()Lcom/dalnotix/sdk/domain/gui/IExtraButtonController;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java's getFallbackActivity call into managed code. Every cb_ field
        /// follows one rule: it starts null, its Get...Handler method fills it on first use, and
        /// later calls return the same delegate, which stays referenced for as long as Java may
        /// call it.
        /// </summary>
        static Delegate? cb_getFallbackActivity;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the getter's Register attribute. It binds the Java method to
        /// n_GetFallbackActivity when a managed subclass overrides FallbackActivity.
        /// JNINativeWrapper.CreateDelegate wraps the target so that a managed exception is passed
        /// on to Java instead of crossing the native boundary unhandled.
        /// </summary>
        static Delegate GetGetFallbackActivityHandler ()
        {
            // There is no lock. Two threads on a first call may each build a delegate, and the
            // last write is kept; both delegates point to the same method.
            if (cb_getFallbackActivity == null)
                cb_getFallbackActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFallbackActivity);
            return cb_getFallbackActivity;
        }

        /// <summary>
        /// Entry point from Java. jnienv is the calling thread's JNI environment and native__this
        /// is the Java object. The lookup uses DoNotTransfer because that reference belongs to the
        /// Java caller and must not be released here.
        /// </summary>
        static IntPtr n_GetFallbackActivity (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.FenvaNor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so a managed override runs. JNIEnv.ToLocalJniHandle
            // gives Java a new local reference to own, or zero when the property returns null.
            return JNIEnv.ToLocalJniHandle (__this.FallbackActivity);
        }
#pragma warning restore 0169

        static Delegate? cb_setFallbackActivity_Ljava_lang_Class_;
#pragma warning disable 0169
        static Delegate GetSetFallbackActivity_Ljava_lang_Class_Handler ()
        {
            if (cb_setFallbackActivity_Ljava_lang_Class_ == null)
                cb_setFallbackActivity_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFallbackActivity_Ljava_lang_Class_);
            return cb_setFallbackActivity_Ljava_lang_Class_;
        }

        /// <summary>
        /// Java-to-managed path for setFallbackActivity. Both references stay with the Java caller,
        /// and the Java class object is wrapped as Java.Lang.Class before the virtual setter runs,
        /// so an override receives a typed value.
        /// </summary>
        static void n_SetFallbackActivity_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.FenvaNor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var activity = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_activity, JniHandleOwnership.DoNotTransfer)!;
            __this.FallbackActivity = activity;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getFallbackActivity' and count(parameter)=0]"
        public virtual unsafe global::Java.Lang.Class? FallbackActivity {
            // Unlike the static getters, this getter has a connector, so a managed subclass can
            // override it and Java will call that override.
            [Register ("getFallbackActivity", "()Ljava/lang/Class;", "GetGetFallbackActivityHandler")]
            get {
                const string __id = "getFallbackActivity.()Ljava/lang/Class;";
                // InvokeVirtualObjectMethod dispatches virtually only when this is exactly
                // FenvaNor. For a managed subclass it calls FenvaNor's Java implementation
                // non-virtually, so base.FallbackActivity inside an override reaches Java instead
                // of looping back through n_GetFallbackActivity.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Takes ownership of the returned local reference; a Java null becomes null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // The setter has its own JNI signature and connector, separate from the getter's, so
            // the two can be overridden and bound independently.
            [Register ("setFallbackActivity", "(Ljava/lang/Class;)V", "GetSetFallbackActivity_Ljava_lang_Class_Handler")]
            set {
                const string __id = "setFallbackActivity.(Ljava/lang/Class;)V";
            try {
                // The argument array lives on the stack only for this call. Its length matches the
                // single parameter in the signature.
                var __v = stackalloc JniArgumentValue [1];
                // A null value becomes a zero handle, which Java receives as null.
                __v[0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
            } finally {
                // Keeps value's wrapper reachable until the call returns, so it cannot be
                // collected, and its handle released, while Java still uses the raw pointer stored
                // in __v.
                GC.KeepAlive (value);
            }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getInstance' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.FenvaNor Instance {
            [Register ("getInstance", "()Lcom/dalnotix/sdk/FenvaNor;", "")]
            get {
                // Calls the static Java getInstance on every read and wraps the result. Instance
                // members below need a wrapper like this one, because this class has no
                // constructor that creates a Java object.
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.FenvaNor> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dalnotix/sdk/FenvaNor;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='isStarted' and count(parameter)=0]"
        public static unsafe bool IsStarted {
            [Register ("isStarted", "()Z", "")]
            get {
                // Returns the Java boolean directly, with no reference to wrap or release. The
                // value is read fresh on each access.
                return _members.StaticMethods.InvokeBooleanMethod ("isStarted.()Z", null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getParticipantLayoutController' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController ParticipantLayoutController {
            [Register ("getParticipantLayoutController", "()Lcom/dalnotix/sdk/domain/gui/IParticipantLayoutController;", "")]
            get {
                // Same static-getter pattern; the result is wrapped as the interface type named in
                // the signature.
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Gui.IParticipantLayoutController>(_members.StaticMethods.InvokeObjectMethod ("getParticipantLayoutController.()Lcom/dalnotix/sdk/domain/gui/IParticipantLayoutController;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getServerManager' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Network.IServerManager ServerManager {
            [Register ("getServerManager", "()Lcom/dalnotix/sdk/domain/network/IServerManager;", "")]
            get {
                // Same static-getter pattern with the network server manager signature.
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Network.IServerManager>(_members.StaticMethods.InvokeObjectMethod ("getServerManager.()Lcom/dalnotix/sdk/domain/network/IServerManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getVideoDeviceController' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController VideoDeviceController {
            [Register ("getVideoDeviceController", "()Lcom/dalnotix/sdk/domain/devices/IVideoDeviceController;", "")]
            get {
                // Same static-getter pattern, paired with AudioDeviceController for the video
                // side.
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController>(_members.StaticMethods.InvokeObjectMethod ("getVideoDeviceController.()Lcom/dalnotix/sdk/domain/devices/IVideoDeviceController;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='getVisicallManager' and count(parameter)=0]"
        public static unsafe global::Com.Dalnotix.Sdk.Domain.Call.IVisicallManager VisicallManager {
            [Register ("getVisicallManager", "()Lcom/dalnotix/sdk/domain/call/IVisicallManager;", "")]
            get {
                // Same static-getter pattern; the last of the static accessors on this class.
                return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IVisicallManager>(_members.StaticMethods.InvokeObjectMethod ("getVisicallManager.()Lcom/dalnotix/sdk/domain/call/IVisicallManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler cache for Java-side overrides of addDalnotixListener. It follows the same
        /// once-only creation rule as the other cb_ fields.
        /// </summary>
        static Delegate? cb_addDalnotixListener_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for addDalnotixListener. It binds the Java method to
        /// n_AddDalnotixListener_Ljava_lang_Object_ when a managed subclass overrides
        /// AddDalnotixListener.
        /// </summary>
        static Delegate GetAddDalnotixListener_Ljava_lang_Object_Handler ()
        {
            if (cb_addDalnotixListener_Ljava_lang_Object_ == null)
                cb_addDalnotixListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDalnotixListener_Ljava_lang_Object_);
            return cb_addDalnotixListener_Ljava_lang_Object_;
        }

        static void n_AddDalnotixListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.FenvaNor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The listener arrives as Java.Lang.Object because the Java signature takes Object, so
            // any Java object handle can be wrapped here.
            var listener = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.AddDalnotixListener (listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='addDalnotixListener' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("addDalnotixListener", "(Ljava/lang/Object;)V", "GetAddDalnotixListener_Ljava_lang_Object_Handler")]
        public virtual unsafe void AddDalnotixListener (global::Java.Lang.Object? listener)
        {
            // The managed side checks nothing about the listener's type before passing it on. Pair
            // each added listener with RemoveDalnotixListener using the same object.
            const string __id = "addDalnotixListener.(Ljava/lang/Object;)V";
            try {
                var __v = stackalloc JniArgumentValue [1];
                // A null listener becomes a zero handle and reaches Java as null.
                __v[0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : listener.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
            } finally {
                // Keeps the listener's wrapper alive until Java has finished with the raw handle.
                GC.KeepAlive (listener);
            }
        }

        static Delegate? cb_registerApp_Landroid_app_Application_;
#pragma warning disable 0169
        static Delegate GetRegisterApp_Landroid_app_Application_Handler ()
        {
            if (cb_registerApp_Landroid_app_Application_ == null)
                cb_registerApp_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterApp_Landroid_app_Application_);
            return cb_registerApp_Landroid_app_Application_;
        }

        /// <summary>
        /// Java-to-managed path for registerApp. The application handle is wrapped as
        /// Android.App.Application without taking ownership before the virtual method runs.
        /// </summary>
        static void n_RegisterApp_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_application)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.FenvaNor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var application = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_application, JniHandleOwnership.DoNotTransfer)!;
            __this.RegisterApp (application);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='registerApp' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
        [Register ("registerApp", "(Landroid/app/Application;)V", "GetRegisterApp_Landroid_app_Application_Handler")]
        public virtual unsafe void RegisterApp (global::Android.App.Application? application)
        {
            const string __id = "registerApp.(Landroid/app/Application;)V";
            try {
                var __v = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Object only selects the Handle property. A null
                // application becomes a zero handle.
                __v[0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
            } finally {
                // Keeps the application wrapper reachable for the length of the JNI call.
                GC.KeepAlive (application);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='removeInstanceSuffix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("removeInstanceSuffix", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? RemoveInstanceSuffix (string? peerId)
        {
            // Static, so it has no connector and no managed override. Creates a Java string as a
            // local reference; for a null peerId this gives a zero handle, and Java receives null.
            IntPtr native_peerId = JNIEnv.NewString (peerId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_peerId);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("removeInstanceSuffix.(Ljava/lang/String;)Ljava/lang/String;", __args);
                // Copies the returned Java string into a managed string and releases its local
                // reference. The result is null when Java returns null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs in finally, so the argument's local reference is freed even when the Java
                // call throws. This matters because each native frame has a limited number of
                // local references, for instance when this method is called in a loop.
                JNIEnv.DeleteLocalRef (native_peerId);
            }
        }

        static Delegate? cb_removeDalnotixListener_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetRemoveDalnotixListener_Ljava_lang_Object_Handler ()
        {
            if (cb_removeDalnotixListener_Ljava_lang_Object_ == null)
                cb_removeDalnotixListener_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveDalnotixListener_Ljava_lang_Object_);
            return cb_removeDalnotixListener_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java-to-managed path for removeDalnotixListener, shaped like the add path. Java keeps
        /// ownership of both references.
        /// </summary>
        static void n_RemoveDalnotixListener_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.FenvaNor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var listener = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveDalnotixListener (listener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='removeDalnotixListener' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [Register ("removeDalnotixListener", "(Ljava/lang/Object;)V", "GetRemoveDalnotixListener_Ljava_lang_Object_Handler")]
        public virtual unsafe void RemoveDalnotixListener (global::Java.Lang.Object? listener)
        {
            const string __id = "removeDalnotixListener.(Ljava/lang/Object;)V";
            try {
                var __v = stackalloc JniArgumentValue [1];
                __v[0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : listener.Handle);
                // Same dispatch rule as AddDalnotixListener: a managed subclass reaches FenvaNor's
                // Java removeDalnotixListener and not its own override.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
            } finally {
                GC.KeepAlive (listener);
            }
        }

        static Delegate? cb_start_Z;
#pragma warning disable 0169
        static Delegate GetStart_ZHandler ()
        {
            if (cb_start_Z == null)
                cb_start_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Start_Z);
            return cb_start_Z;
        }

        /// <summary>
        /// Java's boolean arrives as a managed bool. No reference argument means nothing is wrapped
        /// or released besides the lookup of this.
        /// </summary>
        static void n_Start_Z (IntPtr jnienv, IntPtr native__this, bool checkPermissions)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.FenvaNor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Start (checkPermissions);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='start' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("start", "(Z)V", "GetStart_ZHandler")]
        public virtual unsafe void Start (bool checkPermissions)
        {
            // A call that takes only a value: with no object arguments there is nothing to keep
            // alive, so no try/finally is needed.
            const string __id = "start.(Z)V";
            var __args = stackalloc JniArgumentValue [1];
            // Passed as a JNI boolean to match the Z in the signature.
            __args [0] = new JniArgumentValue (checkPermissions);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Each Start overload has its own JNI signature, so each gets its own cached delegate and
        /// connector.
        /// </summary>
        static Delegate? cb_start_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetStart_Ljava_lang_String_ZHandler ()
        {
            if (cb_start_Ljava_lang_String_Z == null)
                cb_start_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Start_Ljava_lang_String_Z);
            return cb_start_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Java-to-managed path for the two-argument start. The server list is copied into a
        /// managed string before the virtual Start runs.
        /// </summary>
        static void n_Start_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_serverList, bool checkPermissions)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.FenvaNor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer leaves the Java string reference with the caller; only the character
            // data is copied.
            var serverList = JNIEnv.GetString (native_serverList, JniHandleOwnership.DoNotTransfer)!;
            __this.Start (serverList, checkPermissions);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='start' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [Register ("start", "(Ljava/lang/String;Z)V", "GetStart_Ljava_lang_String_ZHandler")]
        public virtual unsafe void Start (string? serverList, bool checkPermissions)
        {
            // Creates a local Java string for serverList; a null serverList becomes a zero handle
            // and reaches Java as null.
            IntPtr native_serverList = JNIEnv.NewString (serverList);
            try {
                const string __id = "start.(Ljava/lang/String;Z)V";
                // Two arguments, in signature order: the string first, then the boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_serverList);
                __args [1] = new JniArgumentValue (checkPermissions);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Freed in finally whether or not start throws. The boolean needs no cleanup.
                JNIEnv.DeleteLocalRef (native_serverList);
            }
        }

        static Delegate? cb_stop;
#pragma warning disable 0169
        static Delegate GetStopHandler ()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
            return cb_stop;
        }

        /// <summary>
        /// Java-to-managed path for stop; there are no arguments beyond this.
        /// </summary>
        static void n_Stop (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.FenvaNor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Stop ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='FenvaNor']/method[@name='stop' and count(parameter)=0]"
        [Register ("stop", "()V", "GetStopHandler")]
        public virtual unsafe void Stop ()
        {
            const string __id = "stop.()V";
            // No arguments, so the argument pointer is null. For a managed subclass this calls
            // FenvaNor's Java stop non-virtually, which is how base.Stop() in an override reaches
            // Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }
    }
}
