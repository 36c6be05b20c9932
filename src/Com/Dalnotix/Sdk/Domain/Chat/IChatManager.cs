/*
 * Exposes a Java chat manager's one method, sendChatMessage, to C#. A C# call converts both
 * strings to JNI local references, invokes the Java method through _members and deletes the
 * references afterward. A Java call reaching a C# override goes through a lazily cached delegate
 * to the n_ callback, which finds the managed peer and forwards the converted strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Chat {
	/// <summary>
	/// DoNotGenerateAcw=true: the Java class already exists, so no wrapper class is produced for
	/// this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/chat/IChatManager", DoNotGenerateAcw=true)]
	public class IChatManager : global::Java.Lang.Object {
		static Delegate? cb_sendChatMessage_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendChatMessage_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendChatMessage_Ljava_lang_String_Ljava_lang_String_ is null) {
				cb_sendChatMessage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendChatMessage_Ljava_lang_String_Ljava_lang_String_);
			}
			
			return cb_sendChatMessage_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Strings are read without taking ownership, so the Java caller still frees its
		/// references. The call is virtual, so a C# override receives toId and text.
		/// </summary>
		static void n_SendChatMessage_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_toId, IntPtr native_text)
		{
			global::Com.Dalnotix.Sdk.Domain.Chat.IChatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnotix.Sdk.Domain.Chat.IChatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? toId = global::Android.Runtime.JNIEnv.GetString (native_toId, JniHandleOwnership.DoNotTransfer);
			string? text = global::Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.SendChatMessage (toId, text);
		}
		[global::Android.Runtime.Register ("sendChatMessage", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendChatMessage_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void SendChatMessage (string? toId, string? text)
		{
			const string __id = "sendChatMessage.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each NewString creates a local reference; both are deleted in the finally block even
			// if the Java method throws.
			IntPtr native_toId = JNIEnv.NewString (toId);
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order toId, then text, must match the
				// (Ljava/lang/String;Ljava/lang/String;) signature.
				__args [0] = new JniArgumentValue (native_toId);
				__args [1] = new JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_toId);
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-class JNI lookup used by every call, by the constructor and by the class handle
		/// properties below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/chat/IChatManager", typeof (IChatManager));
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
		
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected IChatManager (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe IChatManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java-created instance is being attached, so construction
			// stops here. Otherwise the Java object is created, its handle is attached, and then
			// the Java constructor runs.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
