/*
 * Lets managed code query connection and login state on a Java object and start logins, and lets a
 * managed subclass override those calls when Java invokes them. Each public member calls the Java
 * method with the matching JNI signature through the static _members table. String arguments are
 * turned into temporary JNI local references, which are deleted after the call. Java reaches
 * managed overrides through the static n_ callbacks: each one finds the managed peer for the
 * incoming handle, converts the arguments and calls the virtual member. The callback delegates are
 * built on first request and cached in static fields.
 */
#pragma warning disable CS0108
#pragma warning disable CS0109
#pragma warning disable CS0114
#pragma warning disable CS0169
#pragma warning disable CS0219
#pragma warning disable CS1591
#pragma warning disable CS8981

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk.Domain.Network {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.domain.network']/class[@name='IServerManager']"
	[global::Android.Runtime.Register ("com/dalnotix/sdk/domain/network/IServerManager", DoNotGenerateAcw=true)]
	public class IServerManager : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the JNI class handle through _members from the registered Java class name;
		/// ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The runtime uses this together with ThresholdClass to tell an instance of exactly
			// this type apart from a managed subclass when it dispatches calls.
			get { return typeof (IServerManager); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the reference it is given.
		/// </summary>
		protected IServerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnotix.sdk.domain.network']/class[@name='IServerManager']/constructor[@name='IServerManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe IServerManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime builds this peer for an existing Java
			// object, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so a managed subclass gets a Java object of its own type.
			// SetHandle takes over the local reference before FinishCreateInstance completes
			// construction with the no-argument ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Stays null until the runtime first asks for the handler, then holds the reused delegate.
		/// </summary>
		static Delegate? cb_isConnectedToServer;

		/// <summary>
		/// The Register attribute on IsConnectedToServer names this method. The runtime calls it to
		/// get the native entry point for that Java method, and the delegate is built once and then
		/// reused.
		/// </summary>
		static Delegate GetIsConnectedToServerHandler ()
		{
			if (cb_isConnectedToServer == null)
				cb_isConnectedToServer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnectedToServer);
			return cb_isConnectedToServer;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java object without taking over its reference and
		/// reads the virtual property, so a managed override supplies the value Java receives.
		/// </summary>
		static bool n_IsConnectedToServer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Domain.Network.IServerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConnectedToServer;
		}

		static Delegate? cb_isLoggedIn;

		/// <summary>
		/// This is the handler named for isLoggedIn and follows the same lazy caching as the other
		/// handlers.
		/// </summary>
		static Delegate GetIsLoggedInHandler ()
		{
			if (cb_isLoggedIn == null)
				cb_isLoggedIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoggedIn);
			return cb_isLoggedIn;
		}

		/// <summary>
		/// Returns the virtual IsLoggedIn, so an override in a managed subclass answers the Java
		/// call.
		/// </summary>
		static bool n_IsLoggedIn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Domain.Network.IServerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoggedIn;
		}

		static Delegate? cb_loginAs_Ljava_lang_String_Ljava_lang_String_ZZ;

		static Delegate GetLoginAs_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_loginAs_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_loginAs_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZ_Z) n_LoginAs_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_loginAs_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Java owns both string references, so they are read with DoNotTransfer. A null Java
		/// string arrives as null, because the ! operators only silence nullability warnings.
		/// </summary>
		static bool n_LoginAs_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_pwd, bool encryptPassword, bool enableAutoLogin)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Domain.Network.IServerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? user = JNIEnv.GetString (native_user, JniHandleOwnership.DoNotTransfer);
			string? pwd = JNIEnv.GetString (native_pwd, JniHandleOwnership.DoNotTransfer);
			return __this.LoginAs (user!, pwd!, encryptPassword, enableAutoLogin);
		}

		static Delegate? cb_logout;

		static Delegate GetLogoutHandler ()
		{
			if (cb_logout == null)
				cb_logout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Logout);
			return cb_logout;
		}

		/// <summary>
		/// Forwards a Java logout call to the virtual Logout and passes its boolean result back
		/// unchanged.
		/// </summary>
		static bool n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Domain.Network.IServerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Logout ();
		}

		static Delegate? cb_scheduleLoginAs_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ZZZLjava_lang_String_Ljava_lang_String_Z;

		static Delegate GetScheduleLoginAs_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ZZZLjava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_scheduleLoginAs_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ZZZLjava_lang_String_Ljava_lang_String_Z == null)
				cb_scheduleLoginAs_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ZZZLjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZLZZZLLZ_V) n_ScheduleLoginAs_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ZZZLjava_lang_String_Ljava_lang_String_Z);
			return cb_scheduleLoginAs_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ZZZLjava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts the five Java strings without taking over their references and passes all ten
		/// values to ScheduleLoginAs in the Java parameter order.
		/// </summary>
		static void n_ScheduleLoginAs_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ZZZLjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_login, IntPtr native_pwd, bool encryptPassword, IntPtr native_callToUser, bool autoClose, bool loginTemp, bool loginForce, IntPtr native_domain, IntPtr native_serversList, bool isPublic)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Domain.Network.IServerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? login = JNIEnv.GetString (native_login, JniHandleOwnership.DoNotTransfer);
			string? pwd = JNIEnv.GetString (native_pwd, JniHandleOwnership.DoNotTransfer);
			string? callToUser = JNIEnv.GetString (native_callToUser, JniHandleOwnership.DoNotTransfer);
			string? domain = JNIEnv.GetString (native_domain, JniHandleOwnership.DoNotTransfer);
			string? serversList = JNIEnv.GetString (native_serversList, JniHandleOwnership.DoNotTransfer);
			__this.ScheduleLoginAs (login!, pwd!, encryptPassword, callToUser!, autoClose, loginTemp, loginForce, domain!, serversList!, isPublic);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.network']/class[@name='IServerManager']/method[@name='isConnectedToServer' and count(parameter)=0]"
		public virtual unsafe bool IsConnectedToServer {
			// Binds the getter to the Java method isConnectedToServer with signature ()Z, which
			// takes no arguments and returns a boolean, and to the handler that serves overrides.
			[global::Android.Runtime.Register ("isConnectedToServer", "()Z", "GetIsConnectedToServerHandler")]
			get {
				// The key is the method name plus its JNI signature; _members uses it to look up
				// the Java method ID and cache it.
				const string __id = "isConnectedToServer.()Z";

				// Passes null as the argument pointer because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.network']/class[@name='IServerManager']/method[@name='isLoggedIn' and count(parameter)=0]"
		public virtual unsafe bool IsLoggedIn {
			[global::Android.Runtime.Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler")]
			get {
				const string __id = "isLoggedIn.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.network']/class[@name='IServerManager']/method[@name='loginAs' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("loginAs", "(Ljava/lang/String;Ljava/lang/String;ZZ)Z", "GetLoginAs_Ljava_lang_String_Ljava_lang_String_ZZHandler")]
		public virtual unsafe bool LoginAs (string? user, string? pwd, bool encryptPassword, bool enableAutoLogin)
		{
			// NewString gives a JNI local reference for each string, and a null string gives a
			// null reference. The finally block deletes both references whether the call returns
			// or throws, so repeated calls do not fill the local reference table.
			IntPtr native_user = JNIEnv.NewString (user);
			IntPtr native_pwd = JNIEnv.NewString (pwd);
			try {
				// The slot order must match the signature (String, String, boolean, boolean).
				// Swapping the two booleans would still compile but would send each value to the
				// wrong Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_user);
				__args [1] = new JniArgumentValue (native_pwd);
				__args [2] = new JniArgumentValue (encryptPassword);
				__args [3] = new JniArgumentValue (enableAutoLogin);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("loginAs.(Ljava/lang/String;Ljava/lang/String;ZZ)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_user);
				JNIEnv.DeleteLocalRef (native_pwd);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.network']/class[@name='IServerManager']/method[@name='logout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logout", "()Z", "GetLogoutHandler")]
		public virtual unsafe bool Logout ()
		{
			// Logout takes no arguments, and its boolean result is returned as given by Java.
			const string __id = "logout.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.domain.network']/class[@name='IServerManager']/method[@name='scheduleLoginAs' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='boolean']]"
		[global::Android.Runtime.Register ("scheduleLoginAs", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;ZZZLjava/lang/String;Ljava/lang/String;Z)V", "GetScheduleLoginAs_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ZZZLjava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe void ScheduleLoginAs (string? login, string? pwd, bool encryptPassword, string? callToUser, bool autoClose, bool loginTemp, bool loginForce, string? domain, string? serversList, bool isPublic)
		{
			// Creates five local references, and the finally block releases every one of them even
			// when the Java call throws.
			IntPtr native_login = JNIEnv.NewString (login);
			IntPtr native_pwd = JNIEnv.NewString (pwd);
			IntPtr native_callToUser = JNIEnv.NewString (callToUser);
			IntPtr native_domain = JNIEnv.NewString (domain);
			IntPtr native_serversList = JNIEnv.NewString (serversList);
			try {
				// Ten slots follow the JNI signature in order: login, pwd, encryptPassword,
				// callToUser, autoClose, loginTemp, loginForce, domain, serversList, isPublic.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_login);
				__args [1] = new JniArgumentValue (native_pwd);
				__args [2] = new JniArgumentValue (encryptPassword);
				__args [3] = new JniArgumentValue (native_callToUser);
				__args [4] = new JniArgumentValue (autoClose);
				__args [5] = new JniArgumentValue (loginTemp);
				__args [6] = new JniArgumentValue (loginForce);
				__args [7] = new JniArgumentValue (native_domain);
				__args [8] = new JniArgumentValue (native_serversList);
				__args [9] = new JniArgumentValue (isPublic);
				// This is a void call, so the caller gets no result. Any Java exception surfaces
				// here after the references are released in finally.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("scheduleLoginAs.(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;ZZZLjava/lang/String;Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_login);
				JNIEnv.DeleteLocalRef (native_pwd);
				JNIEnv.DeleteLocalRef (native_callToUser);
				JNIEnv.DeleteLocalRef (native_domain);
				JNIEnv.DeleteLocalRef (native_serversList);
			}
		}

		/// <summary>
		/// Ties this managed type to its Java class name. Every class lookup and method lookup in
		/// this type goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/domain/network/IServerManager", typeof (IServerManager));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
