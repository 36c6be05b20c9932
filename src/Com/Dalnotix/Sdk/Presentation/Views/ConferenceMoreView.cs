/*
 * Wraps a Java LinearLayout subclass that accepts a list of TCExtraButton values and a listener
 * whose single callback is OnMoreViewClicked. The constructors create the Java view from a
 * Context, optionally with an AttributeSet. Init hands the buttons and the listener to Java, and
 * its n_ callback lets Java reach an override of Init in a managed subclass. The nested listener
 * types carry the callback in both directions. The Implementor is a Java-visible object that turns
 * OnMoreViewClicked into a managed EventHandler call. The Invoker wraps a Java listener so managed
 * code can call it.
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

namespace Com.Dalnotix.Sdk.Presentation.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='ConferenceMoreView']"
	[global::Android.Runtime.Register ("com/dalnotix/sdk/presentation/views/ConferenceMoreView", DoNotGenerateAcw=true)]
	public class ConferenceMoreView : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Returns the JNI class handle that _members resolves for the Java view class;
		/// ThresholdClass uses it for dispatch.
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
			get { return typeof (ConferenceMoreView); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java view, and transfer decides whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected ConferenceMoreView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='ConferenceMoreView']/constructor[@name='ConferenceMoreView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ConferenceMoreView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is already wrapping an existing Java view.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer holds only the raw handle of context. KeepAlive in finally stops
			// the managed Context from being collected, and its handle from being freed, before
			// the Java constructor returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper adopts the local reference from StartCreateInstance before
				// FinishCreateInstance runs the Java (Context) constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='ConferenceMoreView']/constructor[@name='ConferenceMoreView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ConferenceMoreView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Behaves like the one-argument constructor but also passes attrs. A null value for
			// either argument becomes a null Java reference.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both arguments are kept alive until after the Java constructor has returned,
				// because only their handles were passed.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for the Java init callback; it is null until the handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_init_Ljava_util_List_Lcom_dalnotix_sdk_presentation_views_ConferenceMoreView_ConferenceMoreViewListener_;
#pragma warning disable MA0099

		static Delegate GetInit_Ljava_util_List_Lcom_dalnotix_sdk_presentation_views_ConferenceMoreView_ConferenceMoreViewListener_Handler ()
		{
			if (cb_init_Ljava_util_List_Lcom_dalnotix_sdk_presentation_views_ConferenceMoreView_ConferenceMoreViewListener_ == null)
				cb_init_Ljava_util_List_Lcom_dalnotix_sdk_presentation_views_ConferenceMoreView_ConferenceMoreViewListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Init_Ljava_util_List_Lcom_dalnotix_sdk_presentation_views_ConferenceMoreView_ConferenceMoreViewListener_);
			return cb_init_Ljava_util_List_Lcom_dalnotix_sdk_presentation_views_ConferenceMoreView_ConferenceMoreViewListener_;
		}

		/// <summary>
		/// Called from Java. The list handle is wrapped as a JavaList of TCExtraButton, and the
		/// listener handle is resolved to its managed object, using the Invoker named on the
		/// interface when no managed peer exists yet. Both handles are read without taking over
		/// their references.
		/// </summary>
		static void n_Init_Ljava_util_List_Lcom_dalnotix_sdk_presentation_views_ConferenceMoreView_ConferenceMoreViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buttons, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Presentation.Views.ConferenceMoreView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>? buttons = global::Android.Runtime.JavaList<Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>.FromJniHandle (native_buttons, JniHandleOwnership.DoNotTransfer);
			Com.Dalnotix.Sdk.Presentation.Views.ConferenceMoreView.IConferenceMoreViewListener? listener = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Presentation.Views.ConferenceMoreView.IConferenceMoreViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Init (buttons!, listener!);
		}
#pragma warning restore MA0099

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='ConferenceMoreView']/method[@name='init' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.dalnotix.sdk.presentation.views.TCExtraButton&gt;'] and parameter[2][@type='com.dalnotix.sdk.presentation.views.ConferenceMoreView.ConferenceMoreViewListener']]"
		[global::Android.Runtime.Register ("init", "(Ljava/util/List;Lcom/dalnotix/sdk/presentation/views/ConferenceMoreView$ConferenceMoreViewListener;)V", "GetInit_Ljava_util_List_Lcom_dalnotix_sdk_presentation_views_ConferenceMoreView_ConferenceMoreViewListener_Handler")]
		public virtual unsafe void Init (global::System.Collections.Generic.IList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton> buttons, global::Com.Dalnotix.Sdk.Presentation.Views.ConferenceMoreView.IConferenceMoreViewListener? listener)
		{
			// Produces a JNI local reference to a Java list that holds the buttons. It is deleted
			// in finally after the call.
			IntPtr native_buttons = global::Android.Runtime.JavaList<global::Com.Dalnotix.Sdk.Presentation.Views.TCExtraButton>.ToLocalJniHandle (buttons);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buttons);
				// A null listener is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Ljava/util/List;Lcom/dalnotix/sdk/presentation/views/ConferenceMoreView$ConferenceMoreViewListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_buttons);
				// Keeps buttons and listener reachable until the Java call has returned, because
				// only their handles were passed.
				global::System.GC.KeepAlive (buttons);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Binds this view type to its Java class; every constructor and method lookup above goes
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/presentation/views/ConferenceMoreView", typeof (ConferenceMoreView));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='ConferenceMoreView']/interface[@name='ConferenceMoreViewListener']"
		[Register ("com/dalnotix/sdk/presentation/views/ConferenceMoreView$ConferenceMoreViewListener", "", "Com.Dalnotix.Sdk.Presentation.Views.ConferenceMoreView/IConferenceMoreViewListenerInvoker")]
		public interface IConferenceMoreViewListener : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnotix.sdk.presentation.views']/class[@name='ConferenceMoreView']/interface[@name='ConferenceMoreViewListener']/method[@name='onMoreViewClicked' and count(parameter)=0]"
			[Register ("onMoreViewClicked", "()V", "GetOnMoreViewClickedHandler:Com.Dalnotix.Sdk.Presentation.Views.ConferenceMoreView/IConferenceMoreViewListenerInvoker, FenvaNor")]
			void OnMoreViewClicked ();
		}

		/// <summary>
		/// Registered as a Java class so Java can hold it as a ConferenceMoreViewListener. Each
		/// callback from Java becomes a call to Handler with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalnotix/sdk/presentation/views/ConferenceMoreView_ConferenceMoreViewListenerImplementor")]
		internal sealed class IConferenceMoreViewListenerImplementor : global::Java.Lang.Object, IConferenceMoreViewListener {
			/// <summary>
			/// The object reported as sender on every click; it is set once, in the constructor.
			/// </summary>
			object sender;

#pragma warning disable 0169
			/// <summary>
			/// Creates the Java counterpart with its no-argument constructor first, then stores
			/// sender.
			/// </summary>
			public unsafe IConferenceMoreViewListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a handle already exists, so the Java object is not created
				// twice.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}
#pragma warning restore 0169

#pragma warning disable MA0099

			/// <summary>
			/// A callback with no handler attached is dropped, and each call that reaches a handler
			/// gets a new EventArgs.
			/// </summary>
			public void OnMoreViewClicked () => Handler?.Invoke (sender, new EventArgs ());
#pragma warning restore MA0099
			/// <summary>
			/// Public delegate field. Several handlers can be combined into it, and it is null when
			/// none are attached.
			/// </summary>
			public EventHandler? Handler;

			/// <summary>
			/// Returns true exactly when Handler is null, meaning no managed handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IConferenceMoreViewListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface so managed code can call
		/// onMoreViewClicked on it. The Register attribute on the interface names this type.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalnotix/sdk/presentation/views/ConferenceMoreView$ConferenceMoreViewListener", DoNotGenerateAcw=true)]
		internal class IConferenceMoreViewListenerInvoker : global::Java.Lang.Object, IConferenceMoreViewListener {

			/// <summary>
			/// Returns the managed object for the handle. transfer says whether the reference is
			/// taken over.
			/// </summary>
			public static new IConferenceMoreViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IConferenceMoreViewListener> (handle, transfer);
			}

			/// <summary>
			/// This runs inside the base(...) argument, before the base constructor. A handle whose
			/// Java object does not implement the listener interface therefore throws an
			/// InvalidCastException naming both types before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (
							string.Format (
								"Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle),
								"com.dalnotix.sdk.presentation.views.ConferenceMoreView.ConferenceMoreViewListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once. Resetting it to zero makes a
			/// repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

#pragma warning disable MA0099
			/// <summary>
			/// Gets the runtime class of the Java object and promotes it to a global reference so
			/// it stays valid after the current JNI frame. The local reference is then deleted.
			/// Method IDs are looked up against this class.
			/// </summary>
			public IConferenceMoreViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the cached delegate for Java calls into a managed listener implementation; it
			/// is null until first requested.
			/// </summary>
			static Delegate? cb_onMoreViewClicked;
			static Delegate GetOnMoreViewClickedHandler ()
			{
				if (cb_onMoreViewClicked == null)
					cb_onMoreViewClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMoreViewClicked);
				return cb_onMoreViewClicked;
			}

			/// <summary>
			/// Resolves the managed listener for the Java handle without taking over the reference
			/// and forwards the call to it.
			/// </summary>
			static void n_OnMoreViewClicked (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Dalnotix.Sdk.Presentation.Views.ConferenceMoreView.IConferenceMoreViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMoreViewClicked ();
			}

			/// <summary>
			/// Method ID cache for each instance, taken from this object's own class_ref.
			/// </summary>
			IntPtr id_onMoreViewClicked;
			public unsafe void OnMoreViewClicked ()
			{
				// Looks up the ID only on the first call and reuses it after that.
				if (id_onMoreViewClicked == IntPtr.Zero)
					id_onMoreViewClicked = JNIEnv.GetMethodID (class_ref, "onMoreViewClicked", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMoreViewClicked);
			}
#pragma warning restore MA0099
			/// <summary>
			/// The global reference to the runtime class of the wrapped object, which may be a
			/// subclass of the interface's class. Dispose releases it.
			/// </summary>
			private IntPtr class_ref;
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalnotix/sdk/presentation/views/ConferenceMoreView$ConferenceMoreViewListener", typeof (IConferenceMoreViewListenerInvoker));

			/// <summary>
			/// The interface's class, which differs from class_ref. Validate uses it to check the
			/// type of an incoming handle.
			/// </summary>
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
				// Returns the object's own class instead of the interface class, so dispatch uses
				// the concrete Java type.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Comes from _members, so it names the Invoker type that the table was built with.
				get { return _members.ManagedPeerType; }
			}
		}

	}
}
