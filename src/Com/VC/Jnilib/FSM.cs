/*
 * Exposes a Java class of static conference and session accessors, a float constant, an
 * overridable benchmark callback and a nested Java enum of states. Every static accessor follows
 * one path: look up the Java method by its "name.signature" string in the shared _members table,
 * call it through JNI, and wrap the result. String arguments become Java strings that are deleted
 * afterwards. OnBenchmarkUpdate runs in both directions: managed callers invoke the Java method,
 * and Java reaches a managed override through a cached native delegate. MinRatingNoLimits is a C#
 * const, so its value is compiled into each caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.VC.Jnilib {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']"
	[global::Android.Runtime.RegisterAttribute ("com/vc/jnilib/FSM", DoNotGenerateAcw=true)]
	public class FSM : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/field[@name='MIN_RATING_NO_LIMITS']"
		[global::Android.Runtime.RegisterAttribute ("MIN_RATING_NO_LIMITS")]
		public const float MinRatingNoLimits = (float) 3.5;
		/// <summary>
		/// Raw JNI handle of the Java class, shared with the overrides below through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides hand the base Java.Lang.Object this class's peer table, JNI class and
		/// managed type; they are hidden from the debugger and editor.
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
		/// Peer table for the outer Java class; the nested State enum keeps its own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/vc/jnilib/FSM", typeof (FSM));

		/// <summary>
		/// Protected so that subclasses can wrap existing Java objects. The class is not sealed,
		/// which is what allows OnBenchmarkUpdate to be overridden.
		/// </summary>
		protected FSM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetConferenceExpireTime' and count(parameter)=0]"
		public static unsafe global::Java.Util.Date ConferenceExpireTime {
			[Register ("GetConferenceExpireTime", "()Ljava/util/Date;", "")]
			get {
				// Each read calls the Java static method again rather than caching the result. The
				// Date wrapper takes over the returned local reference, and a null Java result
				// comes back as null.
				const string __id = "GetConferenceExpireTime.()Ljava/util/Date;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetConferenceId' and count(parameter)=0]"
		public static unsafe string ConferenceId {
			[Register ("GetConferenceId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "GetConferenceId.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString builds a managed string from the Java string and releases its local
				// reference; a null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetConferenceName' and count(parameter)=0]"
		public static unsafe string ConferenceName {
			[Register ("GetConferenceName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "GetConferenceName.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The getter and setter call two separate Java methods, GetConferenceName and
				// SetConferenceName, so reading the value after setting it returns whatever the
				// Java side now reports.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='SetConferenceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("SetConferenceName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "SetConferenceName.(Ljava/lang/String;)V";
				// The value becomes a local Java string for the call; the finally block deletes it
				// even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetConferenceOwner' and count(parameter)=0]"
		public static unsafe string ConferenceOwner {
			[Register ("GetConferenceOwner", "()Ljava/lang/String;", "")]
			get {
				const string __id = "GetConferenceOwner.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Same read-only string pattern as ConferenceId.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetConferenceStartTime' and count(parameter)=0]"
		public static unsafe global::Java.Util.Date ConferenceStartTime {
			[Register ("GetConferenceStartTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "GetConferenceStartTime.()Ljava/util/Date;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Returns a Date wrapper that owns the local reference, exactly as
				// ConferenceExpireTime does.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetDisplayName' and count(parameter)=0]"
		public static unsafe string DisplayName {
			[Register ("GetDisplayName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "GetDisplayName.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Fetched on each access from the Java static method; the value is not stored on
				// the managed side.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetLogin' and count(parameter)=0]"
		public static unsafe string Login {
			[Register ("GetLogin", "()Ljava/lang/String;", "")]
			get {
				const string __id = "GetLogin.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Plain string getter with no setter bound.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetProperty (string p0)
		{
			// A key-to-value lookup done in Java. Both the argument and the result cross as Java
			// strings, and the argument's local reference is freed in the finally block.
			const string __id = "GetProperty.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetRealState' and count(parameter)=0]"
		public static unsafe global::Com.VC.Jnilib.FSM.State RealState {
			[Register ("GetRealState", "()Lcom/vc/jnilib/FSM$State;", "")]
			get {
				// Calls the Java GetRealState method, which is a separate method from GetState
				// below; the result is wrapped as the nested State enum.
				const string __id = "GetRealState.()Lcom/vc/jnilib/FSM$State;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetRights' and count(parameter)=0]"
		public static unsafe int Rights {
			[Register ("GetRights", "()I", "")]
			get {
				const string __id = "GetRights.()I";
				// An int result is returned by value, so there is no reference to release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetSID' and count(parameter)=0]"
		public static unsafe string SID {
			[Register ("GetSID", "()Ljava/lang/String;", "")]
			get {
				const string __id = "GetSID.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Same string-return pattern as the getters above.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetServerAddress' and count(parameter)=0]"
		public static unsafe string ServerAddress {
			[Register ("GetServerAddress", "()Ljava/lang/String;", "")]
			get {
				const string __id = "GetServerAddress.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The string is returned as Java produced it, with no parsing on the managed side.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetServerPort' and count(parameter)=0]"
		public static unsafe int ServerPort {
			[Register ("GetServerPort", "()I", "")]
			get {
				const string __id = "GetServerPort.()I";
				// The int comes straight from Java, with no range check on the managed side.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetState' and count(parameter)=0]"
		[Register ("GetState", "()Lcom/vc/jnilib/FSM$State;", "")]
		public static unsafe global::Com.VC.Jnilib.FSM.State GetState ()
		{
			// Bound as a method rather than a property, but it takes the same path as RealState
			// and calls the Java GetState method.
			const string __id = "GetState.()Lcom/vc/jnilib/FSM$State;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetTarifRestr' and count(parameter)=0]"
		public static unsafe int TarifRestr {
			[Register ("GetTarifRestr", "()I", "")]
			get {
				const string __id = "GetTarifRestr.()I";
				// The int is passed through unchanged; no meaning is attached to it on the managed
				// side.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='GetType' and count(parameter)=0]"
		public static unsafe int Type {
			// This static property is named Type, which is why the System.Type references in this
			// class are fully qualified.
			[Register ("GetType", "()I", "")]
			get {
				const string __id = "GetType.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='HasContact' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("HasContact", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasContact (string peerId)
		{
			const string __id = "HasContact.(Ljava/lang/String;)Z";
			// peerId becomes a local Java string. The boolean comes back by value, and the string
			// is deleted in the finally block whether the call returns or throws.
			IntPtr native_peerId = JNIEnv.NewString (peerId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_peerId);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_peerId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='IsPeerExists' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("IsPeerExists", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPeerExists (string p0)
		{
			const string __id = "IsPeerExists.(Ljava/lang/String;)Z";
			// Same shape as HasContact, but it calls the Java IsPeerExists method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate built on first request and then reused, so Java gets the same native entry
		/// point on every registration.
		/// </summary>
		static Delegate? cb_OnBenchmarkUpdate_F;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the Register attribute on OnBenchmarkUpdate, not by direct
		/// calls in C#; the runtime uses it when it registers the native callback.
		/// </summary>
		static Delegate GetOnBenchmarkUpdate_FHandler ()
		{
			// Wrapping with JNINativeWrapper routes managed exceptions through the runtime's
			// handling instead of letting them escape into native Java frames.
			if (cb_OnBenchmarkUpdate_F == null)
				cb_OnBenchmarkUpdate_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_OnBenchmarkUpdate_F);
			return cb_OnBenchmarkUpdate_F;
		}

		/// <summary>
		/// Entry point called from Java: jnienv is the JNI environment, native__this is the Java
		/// object and f is the float argument.
		/// </summary>
		static void n_OnBenchmarkUpdate_F (IntPtr jnienv, IntPtr native__this, float f)
		{
			// DoNotTransfer leaves the reference with the Java caller's frame; the lookup finds
			// the managed peer so that its virtual OnBenchmarkUpdate, including any override,
			// receives the call.
			var __this = global::Java.Lang.Object.GetObject<FSM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBenchmarkUpdate (f);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM']/method[@name='OnBenchmarkUpdate' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("OnBenchmarkUpdate", "(F)V", "GetOnBenchmarkUpdate_FHandler")]
		public virtual unsafe void OnBenchmarkUpdate (float f)
		{
			// When a managed subclass calls this base method, the virtual-invoke helper reaches
			// the Java implementation rather than looping back through the Java-to-managed
			// callback.
			const string __id = "OnBenchmarkUpdate.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (f);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']"
		[global::Android.Runtime.RegisterAttribute ("com/vc/jnilib/FSM$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/field[@name='close']"
			[Register ("close")]
			public static global::Com.VC.Jnilib.FSM.State Close {
				// Each state constant is read from its Java static field on every access, with the
				// wrapper owning the returned local reference.
				get {
					const string __id = "close.Lcom/vc/jnilib/FSM$State;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/field[@name='conference']"
			[Register ("conference")]
			public static global::Com.VC.Jnilib.FSM.State Conference {
				get {
					// The Java field names here are lower-case, so the strings must stay
					// lower-case even though the C# property names are capitalised.
					const string __id = "conference.Lcom/vc/jnilib/FSM$State;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/field[@name='connect']"
			[Register ("connect")]
			public static global::Com.VC.Jnilib.FSM.State Connect {
				get {
					// Same field read as Close, for the connect constant.
					const string __id = "connect.Lcom/vc/jnilib/FSM$State;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/field[@name='login']"
			[Register ("login")]
			public static global::Com.VC.Jnilib.FSM.State Login {
				get {
					// This nested State.Login is separate from FSM.Login above; C# resolves it
					// inside State, and outside it the qualified name is needed.
					const string __id = "login.Lcom/vc/jnilib/FSM$State;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/field[@name='none']"
			[Register ("none")]
			public static global::Com.VC.Jnilib.FSM.State None {
				get {
					// Same pattern; only the field name changes.
					const string __id = "none.Lcom/vc/jnilib/FSM$State;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/field[@name='normal']"
			[Register ("normal")]
			public static global::Com.VC.Jnilib.FSM.State Normal {
				get {
					// Same static-field read as the other states.
					const string __id = "normal.Lcom/vc/jnilib/FSM$State;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/field[@name='wait']"
			[Register ("wait")]
			public static global::Com.VC.Jnilib.FSM.State Wait {
				get {
					// The Java field is named wait, matching the descriptor string; the C# name is
					// Wait.
					const string __id = "wait.Lcom/vc/jnilib/FSM$State;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// The new modifier hides the inherited enum class_ref, so code in this binding gets
			/// the handle of FSM$State.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Binds the base Java.Lang.Object to the nested enum's own peer table rather than the
			/// outer FSM table.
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
			/// The "$" in the name is how JNI names a nested Java class; the table has to use that
			/// form to find the enum.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/vc/jnilib/FSM$State", typeof (State));

			/// <summary>
			/// Only wraps existing constants; Java enum constants cannot be created from outside
			/// the enum.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/method[@name='FromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("FromInt", "(I)Lcom/vc/jnilib/FSM$State;", "")]
			public static unsafe global::Com.VC.Jnilib.FSM.State FromInt (int i)
			{
				// The integer-to-state mapping lives in Java, and a null Java result comes back as
				// null from GetObject.
				const string __id = "FromInt.(I)Lcom/vc/jnilib/FSM$State;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (i);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/vc/jnilib/FSM$State;", "")]
			public static unsafe global::Com.VC.Jnilib.FSM.State ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/vc/jnilib/FSM$State;";
				// The name becomes a local Java string that the finally block always deletes; an
				// unknown name makes the standard Java valueOf throw.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.VC.Jnilib.FSM.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.vc.jnilib']/class[@name='FSM.State']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/vc/jnilib/FSM$State;", "")]
			public static unsafe global::Com.VC.Jnilib.FSM.State[] Values ()
			{
				// Java returns a new array on each call; GetArray builds the managed State array
				// and releases the Java array's local reference.
				const string __id = "values.()[Lcom/vc/jnilib/FSM$State;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.VC.Jnilib.FSM.State[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.VC.Jnilib.FSM.State));
			}

		}

	}
}
