// Stand-in for Java.Lang (Object, Enum, Class, Annotation.IAnnotation) and Java.Util.Date of the
// Android runtime: a managed peer bound to one Java object of the stand-in Java VM (JavaVM.cs).
using System;
using Android.Runtime;
using Java.Interop;
using Stubs;

namespace Java.Lang
{
    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

        IntPtr handle;

        /// <summary>An object created from C#: its Java half is made here.</summary>
        public Object ()
        {
            SetHandle (JavaVM.NewObject (GetType (), "java/lang/Object", "()V", System.Array.Empty<object> ()), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>A wrapper of an existing Java object, or a generated constructor that sets the handle later.</summary>
        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        public IntPtr Handle => handle;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof (Object);

        public Class Class => GetObject<Class> (JNIEnv.GetObjectClass (handle), JniHandleOwnership.TransferLocalRef);

        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JavaVM.Bind (value, this);
        }

        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T) JavaVM.GetPeer (handle, typeof (T));

        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T) JavaVM.GetPeer (handle, typeof (T));

        public override string ToString () => JavaVM.Deref (handle)?.ToString () ?? base.ToString ();

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }

        /// <summary>
        /// Only unbinds the peer and keeps Handle, unlike Mono.Android, where Dispose deletes the
        /// reference and Handle becomes IntPtr.Zero.
        /// </summary>
        protected virtual void Dispose (bool disposing)
        {
            JavaVM.Unbind (handle, this);
        }
    }

    [Register ("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }

    [Register ("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject
    {
    }
}

namespace Java.Util
{
    [Register ("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>Milliseconds since 1970-01-01T00:00:00Z.</summary>
        public long Time => (long) JavaVM.Call (JavaVM.Deref (Handle), "getTime", "()J");
    }
}
