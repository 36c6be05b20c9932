// Stand-in for Android.Runtime (Mono.Android): [Register], JNIEnv, JValue, JavaList<T> and the
// marshal-delegate helpers the generated binding uses, all over the stand-in Java VM (JavaVM.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using Stubs;

namespace Android.Runtime
{
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
        | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name) => Name = name;

        public RegisterAttribute (string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>One JNI argument of JNIEnv.Call*Method: an 8-byte union like JniArgumentValue.</summary>
    [System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    public struct JValue
    {
        readonly JniArgumentValue value;

        public JValue (bool value) => this.value = new JniArgumentValue (value);
        public JValue (int value) => this.value = new JniArgumentValue (value);
        public JValue (long value) => this.value = new JniArgumentValue (value);
        public JValue (float value) => this.value = new JniArgumentValue (value);
        public JValue (IntPtr value) => this.value = new JniArgumentValue (value);
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, unlike Mono.Android, which wraps it so that a managed
        /// exception thrown during a call from Java is passed back to Java instead of escaping.
        /// </summary>
        public static Delegate CreateDelegate (Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        static readonly Dictionary<IntPtr, (string Name, string Signature)> methods = new Dictionary<IntPtr, (string, string)> ();
        static readonly Dictionary<(string, string), IntPtr> methodIds = new Dictionary<(string, string), IntPtr> ();

        /// <summary>
        /// The same string object always gives the same handle here, unlike JNI, where NewString
        /// makes a new Java string on each call.
        /// </summary>
        public static IntPtr NewString (string text) => JavaVM.HandleOf (text);

        public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaVM.Deref (value);

        /// <summary>
        /// Does nothing, unlike JNI, which frees the local reference; here handles are never freed.
        /// </summary>
        public static void DeleteLocalRef (IntPtr handle)
        {
        }

        public static void DeleteGlobalRef (IntPtr handle)
        {
        }

        /// <summary>
        /// Hands back the same handle, unlike JNI, where a global reference is a new handle that
        /// needs DeleteGlobalRef.
        /// </summary>
        public static IntPtr NewGlobalRef (IntPtr handle) => handle;

        public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.HandleOf (JavaVM.ClassFor (JavaVM.ClassNameOf (JavaVM.Deref (handle))));

        public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
            => JavaVM.IsInstanceOf (JavaVM.Deref (handle), ((JavaClass) JavaVM.Deref (klass)).Name);

        public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.ClassNameOf (JavaVM.Deref (handle)).Replace ('/', '.');

        /// <summary>A method id stands for the method's name and signature; the class resolves it at the call.</summary>
        public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
        {
            lock (methods) {
                if (!methodIds.TryGetValue ((name, signature), out var id)) {
                    methodIds [(name, signature)] = id = new IntPtr (methods.Count + 1);
                    methods [id] = (name, signature);
                }
                return id;
            }
        }

        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, null);

        public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            (string Name, string Signature) m;
            lock (methods)
                m = methods [jmethod];
            JavaVM.Invoke (jobject, m.Name, m.Signature, JavaVM.ReadArguments (m.Signature, parms));
        }

        public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var items = (IList) JavaVM.Deref (array_ptr);
            if (items == null)
                return null;
            var result = Array.CreateInstance (element_type, items.Count);
            for (int i = 0; i < items.Count; i++)
                result.SetValue (JavaVM.GetPeer (JavaVM.HandleOf (items [i]), element_type), i);
            return result;
        }
    }

    /// <summary>A managed view of a java.util.List; its items stay Java objects.</summary>
    public class JavaList<T> : Java.Lang.Object, IList<T>
    {
        public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        IList Items => (IList) JavaVM.Deref (Handle);

        static T ToManaged (object item) => (T) JavaVM.GetPeer (JavaVM.HandleOf (item), typeof (T));

        static object ToJava (T item) => item is IJavaObject o ? JavaVM.Deref (o.Handle) : item;

        public static JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
            => handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

        public static IntPtr ToLocalJniHandle (IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            if (items is JavaList<T> list)
                return list.Handle;
            return JavaVM.HandleOf (new List<object> (items.Select (ToJava)));
        }

        public T this [int index] {
            get => ToManaged (Items [index]);
            set => Items [index] = ToJava (value);
        }

        public int Count => Items.Count;

        public bool IsReadOnly => false;

        public void Add (T item) => Items.Add (ToJava (item));

        public void Clear () => Items.Clear ();

        public bool Contains (T item) => IndexOf (item) >= 0;

        public void CopyTo (T[] array, int arrayIndex)
        {
            for (int i = 0; i < Count; i++)
                array [arrayIndex + i] = this [i];
        }

        public IEnumerator<T> GetEnumerator ()
        {
            for (int i = 0; i < Count; i++)
                yield return this [i];
        }

        IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

        public int IndexOf (T item) => Items.IndexOf (ToJava (item));

        public void Insert (int index, T item) => Items.Insert (index, ToJava (item));

        public bool Remove (T item)
        {
            int i = IndexOf (item);
            if (i >= 0)
                Items.RemoveAt (i);
            return i >= 0;
        }

        public void RemoveAt (int index) => Items.RemoveAt (index);
    }
}
