/*
 * Binds a Java listener interface that declares no methods. The invoker wraps a Java object that
 * implements the interface, checks its type first, and holds a global reference to that object's
 * runtime class until it is disposed. The implementor is the managed counterpart. It is registered
 * under its own Java class name, so managed code can create a Java object that satisfies the
 * interface and hand it to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk {
	// Metadata.xml XPath type reference: path="/api/package[@name='com.dalnotix.sdk']/interface[@name='DalnoTixListener']"
	public partial interface IDalnoTixListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	/// <summary>
	/// No Java class is generated for the invoker, because it only wraps Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnotix/sdk/DalnoTixListener", DoNotGenerateAcw=true)]
	internal class IDalnoTixListenerInvoker : global::Java.Lang.Object, IDalnoTixListener {
		/// <summary>
		/// Peer table for the interface itself. Validate checks instances against it, and it is
		/// separate from the per-instance class_ref below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/DalnoTixListener", typeof (IDalnoTixListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's runtime class rather than the interface class, so the
			// value is non-zero only between construction and Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker; the constructor creates it and Dispose releases
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Converts a raw JNI handle to the interface through the runtime's peer lookup; transfer
		/// decides who owns the reference afterwards.
		/// </summary>
		public static IDalnoTixListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDalnoTixListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object of the wrong Java type is
		/// rejected with an InvalidCastException that names its Java class before any peer is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.dalnotix.sdk.DalnoTixListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete stops a second Dispose from freeing the same
			// global reference twice. The base call comes last, so the object handle is released
			// after the class reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDalnoTixListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath type reference: path="/api/package[@name='com.dalnotix.sdk']/interface[@name='DalnoTixListener']"
	[global::Android.Runtime.RegisterAttribute ("mono/com/dalnotix/sdk/DalnoTixListenerImplementor")]
	internal sealed class IDalnoTixListenerImplementor : global::Java.Lang.Object, global::Com.Dalnotix.Sdk.IDalnoTixListener {

		/// <summary>
		/// Follows the same creation steps as other bound constructors; here GetType() is the
		/// registered implementor type, so the new Java object belongs to the Java class registered
		/// for it.
		/// </summary>
		public unsafe IDalnoTixListenerImplementor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __result = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		internal static bool __IsEmpty (IDalnoTixListenerImplementor value)
		{
			return true;
		}
	}
}
