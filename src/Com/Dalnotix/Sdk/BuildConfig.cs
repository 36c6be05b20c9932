/*
 * Exposes a Java build-configuration class to managed code as five C# constants, plus the JNI
 * plumbing that ties this sealed wrapper to its Java class. The constants are compiled into every
 * caller, so changing one means rebuilding the code that reads it. Reading them needs no JNI call.
 * The class handle, the overrides and the public constructor all go through the one shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnotix.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='BuildConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/dalnotix/sdk/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.dalnotix.sdk";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='BuildConfig']/field[@name='VELROLOR']"
		[Register ("VELROLOR")]
		public const bool Velrolor = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='BuildConfig']/field[@name='USE_HUAWEI_LIB']"
		[Register ("USE_HUAWEI_LIB")]
		public const bool UseHuaweiLib = (bool) false;
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table instead of being
		/// looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides tell the base Java.Lang.Object which peer table, JNI class and
		/// managed type belong to this binding; they are hidden from the debugger and editor
		/// because callers never use them directly.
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
		/// Maps the slash-separated JNI class name to this type; every member above and the
		/// constructor below resolve through this single static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or only borrows it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnotix.sdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so creating a
			// second one here would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The start/finish pair creates the Java object and runs its no-argument "()V"
			// constructor. SetHandle in between binds the new local reference to this peer and
			// takes ownership of it, and it has to come before FinishCreateInstance, which works
			// on this peer.
			var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
