// Stand-in for Java.Interop: the peer members through which the generated binding reaches Java by
// "name.signature" strings. Every call goes to the stand-in Java VM (JavaVM.cs).
using System;
using Stubs;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniPeerMembers JniPeerMembers { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference (IntPtr handle) => Handle = handle;

        public IntPtr Handle { get; }
    }

    /// <summary>One JNI argument: an 8-byte union read by the signature.</summary>
    [System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit, Size = 8)]
    public struct JniArgumentValue
    {
        [System.Runtime.InteropServices.FieldOffset (0)] bool z;
        [System.Runtime.InteropServices.FieldOffset (0)] int i;
        [System.Runtime.InteropServices.FieldOffset (0)] long j;
        [System.Runtime.InteropServices.FieldOffset (0)] float f;
        [System.Runtime.InteropServices.FieldOffset (0)] IntPtr l;

        public JniArgumentValue (bool value) : this () => z = value;
        public JniArgumentValue (int value) : this () => i = value;
        public JniArgumentValue (long value) : this () => j = value;
        public JniArgumentValue (float value) : this () => f = value;
        public JniArgumentValue (IntPtr value) : this () => l = value;
    }

    public sealed class JniType
    {
        /// <summary>
        /// Any name gets a class handle here, unlike JNI's FindClass, which fails for a class that
        /// does not exist.
        /// </summary>
        internal JniType (string name) => PeerReference = new JniObjectReference (JavaVM.HandleOf (JavaVM.ClassFor (name)));

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType (jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods (this);
            StaticMethods = new JniStaticMethods (this);
            StaticFields = new JniStaticFields (this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniStaticFields StaticFields { get; }

        internal static void Split (string encodedMember, out string name, out string signature)
        {
            int dot = encodedMember.IndexOf ('.');
            name = encodedMember.Substring (0, dot);
            signature = encodedMember.Substring (dot + 1);
        }
    }

    public sealed unsafe class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

        object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            JniPeerMembers.Split (encodedMember, out var name, out var signature);
            return JavaVM.Invoke (((Android.Runtime.IJavaObject) self).Handle, name, signature, JavaVM.ReadArguments (signature, parameters));
        }

        public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            => new JniObjectReference (JavaVM.NewObject (declaringType, members.JniPeerTypeName, constructorSignature, JavaVM.ReadArguments (constructorSignature, parameters)));

        public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            => Invoke (encodedMember, self, parameters);

        public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            => (bool) Invoke (encodedMember, self, parameters);

        public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            => (int) Invoke (encodedMember, self, parameters);

        public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            => (int) Invoke (encodedMember, self, parameters);

        public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            => (float) Invoke (encodedMember, self, parameters);

        public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            => new JniObjectReference ((IntPtr) Invoke (encodedMember, self, parameters));
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly JniPeerMembers members;

        internal JniStaticMethods (JniPeerMembers members) => this.members = members;

        object Invoke (string encodedMember, JniArgumentValue* parameters)
        {
            JniPeerMembers.Split (encodedMember, out var name, out var signature);
            return JavaVM.InvokeStatic (members.JniPeerTypeName, name, signature, JavaVM.ReadArguments (signature, parameters));
        }

        public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);

        public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, parameters);

        public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Invoke (encodedMember, parameters);

        public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
            => new JniObjectReference ((IntPtr) Invoke (encodedMember, parameters));
    }

    public sealed class JniStaticFields
    {
        readonly JniPeerMembers members;

        internal JniStaticFields (JniPeerMembers members) => this.members = members;

        public JniObjectReference GetObjectValue (string encodedMember)
        {
            // The signature is dropped and only the name picks the field, unlike JNI, where a
            // static field is looked up by name and type and a mismatch fails.
            JniPeerMembers.Split (encodedMember, out var name, out _);
            return new JniObjectReference ((IntPtr) JavaVM.GetStaticField (members.JniPeerTypeName, name));
        }
    }
}
