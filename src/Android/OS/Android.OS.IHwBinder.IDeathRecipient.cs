/*
 * Wraps a Java object implementing IHwBinder.DeathRecipient so managed code can call serviceDied,
 * and supplies the native callback that routes Java's serviceDied calls to a managed
 * IDeathRecipient. The constructor checks the handle's type, then keeps the object's class as a
 * global reference. ServiceDied uses that class to look up its method ID, and Dispose releases the
 * reference.
 */
using System;
using Android.Runtime;

namespace Android.OS;

public partial interface IHwBinder {

	[Register ("android/os/IHwBinder$DeathRecipient", DoNotGenerateAcw=true)]
	internal class IDeathRecipientInvoker : global::Java.Lang.Object, global::Android.OS.IHwBinder.IDeathRecipient {
		/// <summary>
		/// Peer table keyed to the interface's JNI name; java_class_ref resolves through it to the
		/// interface class that Validate checks against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("android/os/IHwBinder$DeathRecipient", typeof (IDeathRecipientInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped instance's runtime class, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Android.OS.IHwBinder.IDeathRecipient? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.OS.IHwBinder.IDeathRecipient>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "android.os.IHwBinder.DeathRecipient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference at most once: it is zeroed afterwards, so a repeated
			// Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeathRecipientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, since
			// class_ref must outlive the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and then reused.
		/// </summary>
		static Delegate? cb_serviceDied;
#pragma warning disable 0169
		static Delegate GetServiceDied_JHandler ()
		{
			if (cb_serviceDied is null)
				cb_serviceDied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_ServiceDied);
			return cb_serviceDied;
		}

		static void n_ServiceDied (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Resolves the managed peer without taking ownership of the incoming handle.
			var __this = global::Java.Lang.Object.GetObject<global::Android.OS.IHwBinder.IDeathRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ServiceDied (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance after the first call, resolved against class_ref with signature
		/// (J)V.
		/// </summary>
		IntPtr id_serviceDied_J;
		public unsafe void ServiceDied (long p0)
		{
			if (id_serviceDied_J == IntPtr.Zero)
				id_serviceDied_J = JNIEnv.GetMethodID (class_ref, "serviceDied", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_serviceDied_J, __args);
		}

	}
}
