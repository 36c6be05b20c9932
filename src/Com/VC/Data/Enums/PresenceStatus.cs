/*
 * Wraps a Java enum of presence values. Each static property reads one Java enum constant through
 * JNI and returns its managed wrapper. FromInt and ToInt convert between constants and integers
 * inside Java code, while ValueOf and Values map onto the standard Java enum methods. Nothing is
 * cached on the managed side: every access goes through the shared _members table, which resolves
 * field and method IDs from the "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.VC.Data.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']"
	[global::Android.Runtime.RegisterAttribute ("com/vc/data/enums/PresenceStatus", DoNotGenerateAcw=true)]
	public sealed class PresenceStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/field[@name='BUSY']"
		[Register ("BUSY")]
		public static global::Com.VC.Data.Enums.PresenceStatus Busy {
			// Each read is a JNI static-field lookup that returns a local reference.
			// TransferLocalRef hands that reference to the wrapper, which frees it, so callers get
			// a wrapper and have no reference to release.
			get {
				const string __id = "BUSY.Lcom/vc/data/enums/PresenceStatus;";
				var __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/field[@name='INVALID']"
		[Register ("INVALID")]
		public static global::Com.VC.Data.Enums.PresenceStatus Invalid {
			get {
				// Follows the same steps as Busy. The field name before the dot and the type
				// descriptor after it must match the Java declaration exactly, or the JNI field
				// lookup fails.
				const string __id = "INVALID.Lcom/vc/data/enums/PresenceStatus;";
				var __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/field[@name='LOGOFF']"
		[Register ("LOGOFF")]
		public static global::Com.VC.Data.Enums.PresenceStatus Logoff {
			get {
				// Only the field name differs from the getters above; the same pattern holds for
				// each constant down to VipPublic.
				const string __id = "LOGOFF.Lcom/vc/data/enums/PresenceStatus;";
				var __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/field[@name='MULTIHOST']"
		[Register ("MULTIHOST")]
		public static global::Com.VC.Data.Enums.PresenceStatus Multihost {
			get {
				const string __id = "MULTIHOST.Lcom/vc/data/enums/PresenceStatus;";
				var __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/field[@name='ONLINE']"
		[Register ("ONLINE")]
		public static global::Com.VC.Data.Enums.PresenceStatus Online {
			get {
				const string __id = "ONLINE.Lcom/vc/data/enums/PresenceStatus;";
				var __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/field[@name='PUBLIC']"
		[Register ("PUBLIC")]
		public static global::Com.VC.Data.Enums.PresenceStatus Public {
			get {
				const string __id = "PUBLIC.Lcom/vc/data/enums/PresenceStatus;";
				var __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/field[@name='UNDEFINED']"
		[Register ("UNDEFINED")]
		public static global::Com.VC.Data.Enums.PresenceStatus Undefined {
			get {
				const string __id = "UNDEFINED.Lcom/vc/data/enums/PresenceStatus;";
				var __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/field[@name='VIP_PUBLIC']"
		[Register ("VIP_PUBLIC")]
		public static global::Com.VC.Data.Enums.PresenceStatus VipPublic {
			get {
				const string __id = "VIP_PUBLIC.Lcom/vc/data/enums/PresenceStatus;";
				var __result = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The new modifier hides the inherited enum class_ref, so code in this binding gets the
		/// handle of this particular Java enum class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this enum's peer table; ThresholdClass and
		/// ThresholdType below do the same for the class handle and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single peer table that every constant, method and override in this class resolves
		/// through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vc/data/enums/PresenceStatus", typeof (PresenceStatus));

		/// <summary>
		/// Only wraps constants that already exist; there is no public constructor because Java
		/// enum constants cannot be created from outside the enum.
		/// </summary>
		internal PresenceStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/method[@name='FromInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("FromInt", "(I)Lcom/vc/data/enums/PresenceStatus;", "")]
		public static unsafe global::Com.VC.Data.Enums.PresenceStatus FromInt (int id)
		{
			// The mapping from integer to constant happens entirely in Java. Whatever Java
			// returns, including a null reference for an unmapped id, goes through GetObject,
			// which yields null for a zero handle.
			const string __id = "FromInt.(I)Lcom/vc/data/enums/PresenceStatus;";
			// The one-slot argument block lives on the stack for this call only, so there is
			// nothing to free; the int is passed by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (id);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/method[@name='ToInt' and count(parameter)=0]"
		[Register ("ToInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "ToInt.()I";
			// Abstract-style invocation dispatches on the object's runtime Java class, so a
			// constant with its own method body runs that body.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/vc/data/enums/PresenceStatus;", "")]
		public static unsafe global::Com.VC.Data.Enums.PresenceStatus ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/vc/data/enums/PresenceStatus;";
			// NewString creates a local Java string, and the finally block deletes it whether the
			// Java call returns or throws. A standard Java valueOf throws IllegalArgumentException
			// when no constant has that name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Data.Enums.PresenceStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.data.enums']/class[@name='PresenceStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/vc/data/enums/PresenceStatus;", "")]
		public static unsafe global::Com.VC.Data.Enums.PresenceStatus[] Values ()
		{
			const string __id = "values.()[Lcom/vc/data/enums/PresenceStatus;";
			// Java's values() builds a new array on each call. GetArray turns it into a managed
			// array of wrappers and releases the array's local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.VC.Data.Enums.PresenceStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.VC.Data.Enums.PresenceStatus));
		}

	}
}
