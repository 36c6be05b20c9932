/*
 * Binds one method of a Java class in both directions. A C# call to ParseProtocolLink turns the
 * string into a JNI reference, invokes the Java method through the shared _members by its
 * "name.signature" string, and then frees the reference. A call from Java goes through the handler
 * named in the method's Register attribute, which builds the n_ delegate once and caches it. That
 * delegate finds the managed peer and makes a virtual call, so a C# subclass's override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Call {
	/// <summary>
	/// Managed peer for the Java manager that handles protocol links.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/call/IVisicallManager", DoNotGenerateAcw=true)]
	public class IVisicallManager : global::Java.Lang.Object {
		static Delegate? cb_parseProtocolLink_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseProtocolLink_Ljava_lang_String_Handler ()
		{
			if (cb_parseProtocolLink_Ljava_lang_String_ is null) {
				cb_parseProtocolLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ParseProtocolLink_Ljava_lang_String_);
			}

			return cb_parseProtocolLink_Ljava_lang_String_;
		}

		static void n_ParseProtocolLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_link)
		{
			// DoNotTransfer means the references Java passed stay owned by the caller and are not
			// released here.
			global::Com.Dalnotix.Sdk.Domain.Call.IVisicallManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Call.IVisicallManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? link = global::Android.Runtime.JNIEnv.GetString (native_link, JniHandleOwnership.DoNotTransfer);
			__this.ParseProtocolLink (link);
		}
		[global::Android.Runtime.Register ("parseProtocolLink", "(Ljava/lang/String;)V", "GetParseProtocolLink_Ljava_lang_String_Handler")]
		public unsafe virtual void ParseProtocolLink (string? link)
		{
			// Must match the name and JNI signature in the Register attribute above.
			// "(Ljava/lang/String;)V" means one String argument and a void return.
			const string __id = "parseProtocolLink.(Ljava/lang/String;)V";
			IntPtr native_link = JNIEnv.NewString (link);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_link);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the local reference is released either
				// way.
				JNIEnv.DeleteLocalRef (native_link);
			}
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/call/IVisicallManager", typeof (IVisicallManager));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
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
		/// Wraps an existing Java object, passing the handle and ownership straight to
		/// Java.Lang.Object.
		/// </summary>
		protected IVisicallManager (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
