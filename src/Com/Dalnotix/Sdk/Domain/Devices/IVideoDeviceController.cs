/*
 * Binds a Java video device controller whose members all pass or return booleans, covering camera
 * muting and the default camera state. Managed calls go through _members to the Java method named
 * by each name-plus-signature string. Java calls reach managed overrides through a cached delegate
 * over a static n_ method, which finds the peer object and calls the same virtual member. Because
 * only booleans cross, no argument involves reference ownership or null handling.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Devices
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IVideoDeviceController']"
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/devices/IVideoDeviceController", DoNotGenerateAcw=true)]
	public class IVideoDeviceController : global::Java.Lang.Object {
		/// <summary>
		/// Delegate cache for isCameraEnabledByDefault. It stays null until the runtime first
		/// requests the handler.
		/// </summary>
		static Delegate? cb_isCameraEnabledByDefault;
#pragma warning disable 0169
		static Delegate GetIsCameraEnabledByDefaultHandler ()
		{
			if (cb_isCameraEnabledByDefault == null)
				cb_isCameraEnabledByDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCameraEnabledByDefault);
			return cb_isCameraEnabledByDefault;
		}

		/// <summary>
		/// DoNotTransfer leaves Java's this handle owned by the caller. The property value returns
		/// by value as a boolean.
		/// </summary>
		static bool n_IsCameraEnabledByDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCameraEnabledByDefault;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IVideoDeviceController']/method[@name='isCameraEnabledByDefault' and count(parameter)=0]"
		public virtual unsafe bool IsCameraEnabledByDefault {
			[Register ("isCameraEnabledByDefault", "()Z", "GetIsCameraEnabledByDefaultHandler")]
			get {
				const string __id = "isCameraEnabledByDefault.()Z";
				// With the ()Z signature, the call passes no arguments and reads back a bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isCameraMuted;
#pragma warning disable 0169
		static Delegate GetIsCameraMutedHandler ()
		{
			if (cb_isCameraMuted == null)
				cb_isCameraMuted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCameraMuted);
			return cb_isCameraMuted;
		}

		/// <summary>
		/// Java-side entry for isCameraMuted. It reads the virtual property, so an override's value
		/// is what Java receives.
		/// </summary>
		static bool n_IsCameraMuted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCameraMuted;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IVideoDeviceController']/method[@name='isCameraMuted' and count(parameter)=0]"
		public virtual unsafe bool IsCameraMuted {
			[Register ("isCameraMuted", "()Z", "GetIsCameraMutedHandler")]
			get {
				const string __id = "isCameraMuted.()Z";
				// When this object is a managed subclass, the call to Java is non-virtual. An
				// override that calls base therefore reaches the Java code rather than
				// n_IsCameraMuted again.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_muteCamera_Z;
#pragma warning disable 0169
		static Delegate GetMuteCamera_ZHandler ()
		{
			if (cb_muteCamera_Z == null)
				cb_muteCamera_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_MuteCamera_Z);
			return cb_muteCamera_Z;
		}

		/// <summary>
		/// Java has already converted its boolean to a bool, so the callback only resolves the peer
		/// before calling MuteCamera.
		/// </summary>
		static void n_MuteCamera_Z (IntPtr jnienv, IntPtr native__this, bool mute)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MuteCamera (mute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IVideoDeviceController']/method[@name='muteCamera' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("muteCamera", "(Z)V", "GetMuteCamera_ZHandler")]
		public virtual unsafe void MuteCamera (bool mute)
		{
			const string __id = "muteCamera.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// For muteCamera.(Z)V, mute fills the single boolean slot, and the method returns
			// void.
			__args [0] = new JniArgumentValue (mute);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setDefaultCameraEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDefaultCameraEnabled_ZHandler ()
		{
			if (cb_setDefaultCameraEnabled_Z == null)
				cb_setDefaultCameraEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDefaultCameraEnabled_Z);
			return cb_setDefaultCameraEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's boolean unchanged to the virtual SetDefaultCameraEnabled.
		/// </summary>
		static void n_SetDefaultCameraEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Devices.IVideoDeviceController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefaultCameraEnabled (isEnabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IVideoDeviceController']/method[@name='setDefaultCameraEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDefaultCameraEnabled", "(Z)V", "GetSetDefaultCameraEnabled_ZHandler")]
		public virtual unsafe void SetDefaultCameraEnabled (bool isEnabled)
		{
			const string __id = "setDefaultCameraEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// isEnabled becomes the boolean argument of setDefaultCameraEnabled.(Z)V.
			__args [0] = new JniArgumentValue (isEnabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handle of the Java class that _members resolved. It hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Member table shared by all instances of this class. Method ids are resolved against this
		/// JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/devices/IVideoDeviceController", typeof (IVideoDeviceController));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnotix.sdk.domain.devices']/interface[@name='IVideoDeviceController']/constructor[@name='IVideoDeviceController' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe IVideoDeviceController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An instance made from the Java side already holds a handle, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";

				// Using the runtime type lets a managed subclass allocate its own Java
				// counterpart.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after SetHandle has given this
				// wrapper the new reference.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Wraps an existing Java handle, and transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected IVideoDeviceController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
