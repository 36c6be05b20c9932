/*
 * Binds a Java audio device controller so managed code can call its methods, and Java can call
 * managed overrides of them. Managed calls go through each member into the shared _members table,
 * which invokes the Java method named by a name-plus-signature string. Java calls go through the
 * Register attribute to a handler getter, which caches a delegate over a static n_ method. That
 * method finds the managed peer for the Java handle and calls the same virtual member. Object
 * references cross as JNI handles, with null as IntPtr.Zero, and booleans cross by value.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Devices
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']"
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/devices/IAudioDeviceController", DoNotGenerateAcw=true)]
	public class IAudioDeviceController : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the Java-to-managed path of getDefaultAudioDevice. It stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getDefaultAudioDevice;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter when it links the Java method to a managed override. It
		/// builds the delegate on the first call and returns the cached one after that.
		/// </summary>
		static Delegate GetGetDefaultAudioDeviceHandler ()
		{
			if (cb_getDefaultAudioDevice == null)
				cb_getDefaultAudioDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultAudioDevice);
			return cb_getDefaultAudioDevice;
		}

		/// <summary>
		/// Java calls this with its JNI environment and the Java this handle. DoNotTransfer leaves
		/// that handle owned by the caller, so the wrapper must not delete it. The getter result
		/// goes back as a new local reference for Java to own, and a null device comes back as
		/// IntPtr.Zero.
		/// </summary>
		static IntPtr n_GetDefaultAudioDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DefaultAudioDevice);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter half of DefaultAudioDevice. It is filled lazily in the
		/// same way as the getter's cache.
		/// </summary>
		static Delegate? cb_setDefaultAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetSetDefaultAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler ()
		{
			if (cb_setDefaultAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ == null)
				cb_setDefaultAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDefaultAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_);
			return cb_setDefaultAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
		}

		/// <summary>
		/// Both handles arrive from Java and stay owned by Java, so both lookups use DoNotTransfer.
		/// </summary>
		static void n_SetDefaultAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioDeviceInfo)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives as IntPtr.Zero and becomes a null managed value. The trailing !
			// only silences the nullable warning and adds no check.
			global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? audioDeviceInfo = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (native_audioDeviceInfo, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property lets a managed override of the setter receive
			// the call.
			__this.DefaultAudioDevice = audioDeviceInfo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='getDefaultAudioDevice' and count(parameter)=0]"
		public virtual unsafe global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? DefaultAudioDevice {
			// The third Register argument names the handler getter above. The runtime finds the
			// handler by that string, so renaming either one breaks the Java-to-managed link.
			[Register ("getDefaultAudioDevice", "()Lcom/dalnotix/sdk/domain/models/AudioDeviceInfo;", "GetGetDefaultAudioDeviceHandler")]
			get {
				// __id joins the Java method name to its JNI signature. Here () means no
				// arguments, and the L...; part means the method returns an AudioDeviceInfo.
				const string __id = "getDefaultAudioDevice.()Lcom/dalnotix/sdk/domain/models/AudioDeviceInfo;";
				// When this object is a managed subclass, InvokeVirtual calls the Java method
				// non-virtually. An override that calls base then reaches the Java code instead of
				// looping back through n_GetDefaultAudioDevice.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// releases it. A Java null gives a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDefaultAudioDevice", "(Lcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V", "GetSetDefaultAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler")]
			set {
				const string __id = "setDefaultAudioDevice.(Lcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V";
				try {
					// A single argument slot on the stack, valid only until this call returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Only the raw handle crosses to Java, and a null value becomes IntPtr.Zero,
					// which Java sees as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has finished, so its
					// handle is not released by collection while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isMicEnabledByDefault, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_isMicEnabledByDefault;
#pragma warning disable 0169
		static Delegate GetIsMicEnabledByDefaultHandler ()
		{
			if (cb_isMicEnabledByDefault == null)
				cb_isMicEnabledByDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMicEnabledByDefault);
			return cb_isMicEnabledByDefault;
		}

		/// <summary>
		/// The boolean result goes back by value, so no reference ownership is involved in this
		/// return.
		/// </summary>
		static bool n_IsMicEnabledByDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMicEnabledByDefault;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='isMicEnabledByDefault' and count(parameter)=0]"
		public virtual unsafe bool IsMicEnabledByDefault {
			[Register ("isMicEnabledByDefault", "()Z", "GetIsMicEnabledByDefaultHandler")]
			get {
				const string __id = "isMicEnabledByDefault.()Z";
				// The signature ()Z means no arguments and a boolean result, which
				// InvokeVirtualBooleanMethod returns as a bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isMicrophoneMuted;
#pragma warning disable 0169
		static Delegate GetIsMicrophoneMutedHandler ()
		{
			if (cb_isMicrophoneMuted == null)
				cb_isMicrophoneMuted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMicrophoneMuted);
			return cb_isMicrophoneMuted;
		}

		/// <summary>
		/// Java-side entry for isMicrophoneMuted. It resolves the peer and reads the virtual
		/// property, so an override's value is what Java sees.
		/// </summary>
		static bool n_IsMicrophoneMuted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMicrophoneMuted;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='isMicrophoneMuted' and count(parameter)=0]"
		public virtual unsafe bool IsMicrophoneMuted {
			[Register ("isMicrophoneMuted", "()Z", "GetIsMicrophoneMutedHandler")]
			get {
				const string __id = "isMicrophoneMuted.()Z";
				// Reads the muted state from the Java object on every access; nothing is cached on
				// the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isSpeakerEnabledByDefault;
#pragma warning disable 0169
		static Delegate GetIsSpeakerEnabledByDefaultHandler ()
		{
			if (cb_isSpeakerEnabledByDefault == null)
				cb_isSpeakerEnabledByDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSpeakerEnabledByDefault);
			return cb_isSpeakerEnabledByDefault;
		}

		/// <summary>
		/// Java-side entry for isSpeakerEnabledByDefault, following the same peer lookup as the
		/// other boolean getters.
		/// </summary>
		static bool n_IsSpeakerEnabledByDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSpeakerEnabledByDefault;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='isSpeakerEnabledByDefault' and count(parameter)=0]"
		public virtual unsafe bool IsSpeakerEnabledByDefault {
			[Register ("isSpeakerEnabledByDefault", "()Z", "GetIsSpeakerEnabledByDefaultHandler")]
			get {
				const string __id = "isSpeakerEnabledByDefault.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for changeAudioDevice. This method uses the same delegate shape as the
		/// DefaultAudioDevice setter, since both take one object and return void.
		/// </summary>
		static Delegate? cb_changeAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
#pragma warning disable 0169
		static Delegate GetChangeAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler ()
		{
			if (cb_changeAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ == null)
				cb_changeAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChangeAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_);
			return cb_changeAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_;
		}

		static void n_ChangeAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioDeviceInfo)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the setter callback, a Java null becomes a null AudioDeviceInfo before the
			// virtual call.
			global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? audioDeviceInfo = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo> (native_audioDeviceInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeAudioDevice (audioDeviceInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='changeAudioDevice' and count(parameter)=1 and parameter[1][@type='com.dalnotix.sdk.domain.models.AudioDeviceInfo']]"
		[Register ("changeAudioDevice", "(Lcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V", "GetChangeAudioDevice_Lcom_dalnotix_sdk_domain_models_AudioDeviceInfo_Handler")]
		public virtual unsafe void ChangeAudioDevice (global::Com.Dalnotix.Sdk.Domain.Models.AudioDeviceInfo? audioDeviceInfo)
		{
			// The signature takes one AudioDeviceInfo and returns void, matching the
			// setDefaultAudioDevice signature apart from the method name.
			const string __id = "changeAudioDevice.(Lcom/dalnotix/sdk/domain/models/AudioDeviceInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same null-to-IntPtr.Zero mapping as the DefaultAudioDevice setter, and
				// the finally block keeps audioDeviceInfo alive across the call.
				__args [0] = new JniArgumentValue (audioDeviceInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioDeviceInfo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (audioDeviceInfo);
			}
		}

		static Delegate? cb_muteMicrophone_Z;
#pragma warning disable 0169
		static Delegate GetMuteMicrophone_ZHandler ()
		{
			if (cb_muteMicrophone_Z == null)
				cb_muteMicrophone_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_MuteMicrophone_Z);
			return cb_muteMicrophone_Z;
		}

		/// <summary>
		/// Java has already converted its boolean to a bool, so the peer lookup is the only step
		/// before dispatching to the virtual MuteMicrophone.
		/// </summary>
		static void n_MuteMicrophone_Z (IntPtr jnienv, IntPtr native__this, bool mute)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MuteMicrophone (mute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='muteMicrophone' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("muteMicrophone", "(Z)V", "GetMuteMicrophone_ZHandler")]
		public virtual unsafe void MuteMicrophone (bool mute)
		{
			const string __id = "muteMicrophone.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// For muteMicrophone.(Z)V, the Z parameter is a boolean and the V means a void return.
			// The mute flag fills the one slot, so MuteMicrophone(true) passes a true boolean to
			// Java.
			__args [0] = new JniArgumentValue (mute);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_muteSpeaker_Z;
#pragma warning disable 0169
		static Delegate GetMuteSpeaker_ZHandler ()
		{
			if (cb_muteSpeaker_Z == null)
				cb_muteSpeaker_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_MuteSpeaker_Z);
			return cb_muteSpeaker_Z;
		}

		/// <summary>
		/// Java-side entry for muteSpeaker. It has the same shape as n_MuteMicrophone_Z but targets
		/// the speaker method.
		/// </summary>
		static void n_MuteSpeaker_Z (IntPtr jnienv, IntPtr native__this, bool mute)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MuteSpeaker (mute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='muteSpeaker' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("muteSpeaker", "(Z)V", "GetMuteSpeaker_ZHandler")]
		public virtual unsafe void MuteSpeaker (bool mute)
		{
			const string __id = "muteSpeaker.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The speaker flag goes to Java in the single slot, in the same way as MuteMicrophone.
			__args [0] = new JniArgumentValue (mute);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_requestAudioState;
#pragma warning disable 0169
		static Delegate GetRequestAudioStateHandler ()
		{
			if (cb_requestAudioState == null)
				cb_requestAudioState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RequestAudioState);
			return cb_requestAudioState;
		}

		static void n_RequestAudioState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No arguments reach the managed side, so the callback only resolves the peer and
			// calls the method.
			__this.RequestAudioState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='requestAudioState' and count(parameter)=0]"
		[Register ("requestAudioState", "()V", "GetRequestAudioStateHandler")]
		public virtual unsafe void RequestAudioState ()
		{
			const string __id = "requestAudioState.()V";
			// The method takes no arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setDefaultMicEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDefaultMicEnabled_ZHandler ()
		{
			if (cb_setDefaultMicEnabled_Z == null)
				cb_setDefaultMicEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDefaultMicEnabled_Z);
			return cb_setDefaultMicEnabled_Z;
		}

		static void n_SetDefaultMicEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's boolean unchanged to the virtual SetDefaultMicEnabled.
			__this.SetDefaultMicEnabled (isEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='setDefaultMicEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDefaultMicEnabled", "(Z)V", "GetSetDefaultMicEnabled_ZHandler")]
		public virtual unsafe void SetDefaultMicEnabled (bool isEnabled)
		{
			const string __id = "setDefaultMicEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// isEnabled becomes the boolean argument of setDefaultMicEnabled.(Z)V.
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setDefaultSpeakerEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDefaultSpeakerEnabled_ZHandler ()
		{
			if (cb_setDefaultSpeakerEnabled_Z == null)
				cb_setDefaultSpeakerEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDefaultSpeakerEnabled_Z);
			return cb_setDefaultSpeakerEnabled_Z;
		}

		static void n_SetDefaultSpeakerEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IAudioDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java-side entry for setDefaultSpeakerEnabled, matching the microphone variant.
			__this.SetDefaultSpeakerEnabled (isEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/method[@name='setDefaultSpeakerEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDefaultSpeakerEnabled", "(Z)V", "GetSetDefaultSpeakerEnabled_ZHandler")]
		public virtual unsafe void SetDefaultSpeakerEnabled (bool isEnabled)
		{
			const string __id = "setDefaultSpeakerEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// isEnabled becomes the boolean argument of setDefaultSpeakerEnabled.(Z)V.
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handle of the Java class held by _members. The new keyword hides the base class member
		/// with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table instead of its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type at which
			// this binding is declared.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance and member of this class. It holds the JNI class name and the
		/// managed type from which method ids are resolved by __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/devices/IAudioDeviceController", typeof (IAudioDeviceController));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IAudioDeviceController']/constructor[@name='IAudioDeviceController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe IAudioDeviceController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An instance created from the Java side already has its handle set here, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";

				// Passing the runtime type lets a managed subclass create its own Java counterpart
				// rather than a plain instance of this class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper takes ownership of the new local reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the allocated object. It comes after
				// SetHandle so the object's handle is already in place.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Wraps an existing Java object, as GetObject does for handles received from Java. The
		/// transfer argument decides whether this wrapper takes over the reference.
		/// </summary>
		protected IAudioDeviceController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
