// Stand-in for the Java VM under the Android runtime (Mono.Android, Java.Interop): a table of Java
// objects by handle, the classes they belong to, calls by "name.signature" into the stand-in Java
// classes, and calls from Java into managed peers through the connectors named in [Register].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Stubs
{
    /// <summary>Marks a C# class of the stand-ins as the Java class of that JNI name.</summary>
    [AttributeUsage (AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute (string name, params string[] interfaces)
        {
            Name = name;
            Interfaces = interfaces;
        }

        public string Name { get; }

        public string[] Interfaces { get; }
    }

    /// <summary>An instance of java.lang.Class.</summary>
    public sealed class JavaClass
    {
        internal JavaClass (string name) => Name = name;

        public string Name { get; }
    }

    /// <summary>The Java half of an object created from C#: its Java classes come from the managed type.</summary>
    public sealed class ManagedPeerProxy
    {
        internal ManagedPeerProxy (Type type, object javaBase)
        {
            ManagedType = type;
            JavaBase = javaBase;
        }

        public Type ManagedType { get; }

        /// <summary>The stand-in Java object of the nearest bound Java class, for calls the managed type does not override.</summary>
        public object JavaBase { get; }
    }

    public static class JavaVM
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly object gate = new object ();
        static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
        static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
        static readonly Dictionary<string, Type> standIns = typeof (JavaVM).Assembly.GetTypes ()
            .Where (t => t.GetCustomAttribute<JavaClassAttribute> () != null)
            .ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> ().Name);
        static readonly Dictionary<string, Type> boundTypes = new Dictionary<string, Type> ();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
        static long next = 0x1000;

        /// <summary>The handle of a Java object; one handle for the object's life.</summary>
        public static IntPtr HandleOf (object javaObject)
        {
            if (javaObject == null)
                return IntPtr.Zero;
            // Objects enter these tables and never leave, so every object given a handle stays
            // reachable for the life of the process. In JNI, by contrast, deleting an object's
            // last reference lets the collector free it.
            lock (gate) {
                if (!handles.TryGetValue (javaObject, out var handle)) {
                    handle = new IntPtr (next += 8);
                    handles [javaObject] = handle;
                    objects [handle] = javaObject;
                }
                return handle;
            }
        }

        public static object Deref (IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate) {
                if (objects.TryGetValue (handle, out var o))
                    return o;
            }
            throw new InvalidOperationException ($"No Java object has handle 0x{handle:x}.");
        }

        public static JavaClass ClassFor (string name)
        {
            lock (gate) {
                if (!classes.TryGetValue (name, out var c))
                    classes [name] = c = new JavaClass (name);
                return c;
            }
        }

        static Type StandInType (string className)
        {
            if (standIns.TryGetValue (className, out var t))
                return t;
            throw new InvalidOperationException ($"The Java class {className} has no stand-in.");
        }

        /// <summary>The Java class names of an object, its own class first.</summary>
        public static IEnumerable<string> JavaNames (object o)
        {
            switch (o) {
            case string:
                yield return "java/lang/String";
                break;
            case JavaClass:
                yield return "java/lang/Class";
                break;
            case IList:
                yield return "java/util/ArrayList";
                yield return "java/util/List";
                break;
            case ManagedPeerProxy p:
                // A managed subclass without Register is named here from its C# full name, unlike
                // Mono.Android, which by default places its generated Java class in a package
                // named from a CRC-64 hash.
                if (p.ManagedType.GetCustomAttribute<RegisterAttribute> (false) == null)
                    yield return p.ManagedType.FullName.Replace ('.', '/').Replace ('+', '$');
                foreach (var n in RegisteredNames (p.ManagedType))
                    yield return n;
                if (p.JavaBase != null)
                    foreach (var n in JavaNames (p.JavaBase))
                        yield return n;
                break;
            default:
                for (var t = o.GetType (); t != null; t = t.BaseType) {
                    var a = t.GetCustomAttribute<JavaClassAttribute> (false);
                    if (a == null)
                        continue;
                    yield return a.Name;
                    foreach (var i in a.Interfaces)
                        yield return i;
                }
                break;
            }
            yield return "java/lang/Object";
        }

        static IEnumerable<string> RegisteredNames (Type type)
        {
            for (var t = type; t != null; t = t.BaseType) {
                var a = t.GetCustomAttribute<RegisterAttribute> (false);
                if (a != null)
                    yield return a.Name;
            }
            foreach (var i in type.GetInterfaces ()) {
                var a = i.GetCustomAttribute<RegisterAttribute> (false);
                if (a != null)
                    yield return a.Name;
            }
        }

        public static string ClassNameOf (object o) => JavaNames (o).First ();

        public static bool IsInstanceOf (object o, string className) => o != null && JavaNames (o).Contains (className);

        /// <summary>True when the type is the binding of a Java class rather than a managed subclass.</summary>
        static bool IsBinding (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

        // Managed peers.

        internal static void Bind (IntPtr handle, Java.Lang.Object peer)
        {
            lock (gate) {
                if (!peers.ContainsKey (handle))
                    peers [handle] = peer;
            }
        }

        internal static void Unbind (IntPtr handle, Java.Lang.Object peer)
        {
            lock (gate) {
                if (peers.TryGetValue (handle, out var p) && p == peer)
                    peers.Remove (handle);
            }
        }

        /// <summary>Makes the Java half of an object created from C#, with its Java constructor's arguments.</summary>
        public static IntPtr NewObject (Type managedType, string className, string signature, object[] jniArgs)
        {
            if (IsBinding (managedType) && standIns.ContainsKey (className))
                return HandleOf (Construct (StandInType (className), signature, jniArgs));
            object javaBase = null;
            for (var t = managedType; t != null && javaBase == null; t = t.BaseType) {
                var name = t.GetCustomAttribute<RegisterAttribute> (false)?.Name;
                if (IsBinding (t) && name != null && standIns.ContainsKey (name))
                    javaBase = Construct (standIns [name], signature, jniArgs);
            }
            return HandleOf (new ManagedPeerProxy (managedType, javaBase));
        }

        static object Construct (Type type, string signature, object[] jniArgs)
        {
            var types = ParseSignature (signature, out _);
            var args = FromJni (types, jniArgs);
            var ctor = type.GetConstructors (All).FirstOrDefault (c => Fits (c.GetParameters (), args))
                ?? throw new MissingMethodException ($"{type.Name} has no constructor {signature}.");
            return ctor.Invoke (args);
        }

        /// <summary>Java.Lang.Object.GetObject: the bound peer, or a new wrapper of the bound type.</summary>
        public static object GetPeer (IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate) {
                if (peers.TryGetValue (handle, out var p) && type.IsInstanceOfType (p))
                    return p;
            }
            var target = Deref (handle);
            if (type == typeof (string))
                return target;
            Type wrapper = type;
            if (type.IsInterface) {
                var invoker = type.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
                wrapper = type.Assembly.GetType (invoker.Replace ('/', '+'), true);
            } else {
                foreach (var name in JavaNames (target)) {
                    var bound = BoundType (name);
                    if (bound != null && type.IsAssignableFrom (bound) && !bound.IsAbstract) {
                        wrapper = bound;
                        break;
                    }
                }
            }
            var o = Activator.CreateInstance (wrapper, All, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            lock (gate)
                return peers.TryGetValue (handle, out var p) && type.IsInstanceOfType (p) ? p : o;
        }

        static Type BoundType (string className)
        {
            lock (gate) {
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
                    if (!scanned.Add (asm) || asm.IsDynamic)
                        continue;
                    Type[] types;
                    try {
                        types = asm.GetTypes ();
                    } catch (ReflectionTypeLoadException e) {
                        types = e.Types.Where (t => t != null).ToArray ();
                    }
                    foreach (var t in types)
                        if (!t.IsInterface && IsBinding (t))
                            boundTypes.TryAdd (t.GetCustomAttribute<RegisterAttribute> (false).Name, t);
                }
                return boundTypes.TryGetValue (className, out var b) ? b : null;
            }
        }

        // Calls.

        /// <summary>Splits a JNI signature into its parameter descriptors and return descriptor.</summary>
        public static List<string> ParseSignature (string signature, out string returnType)
        {
            var list = new List<string> ();
            int i = signature.IndexOf ('(') + 1, end = signature.IndexOf (')');
            while (i < end) {
                int start = i;
                while (signature [i] == '[')
                    i++;
                if (signature [i] == 'L')
                    i = signature.IndexOf (';', i);
                i++;
                list.Add (signature.Substring (start, i - start));
            }
            returnType = end >= 0 ? signature.Substring (end + 1) : signature;
            return list;
        }

        /// <summary>Reads JNI arguments (JniArgumentValue or JValue, both 8-byte unions) by their descriptors.</summary>
        public static unsafe object[] ReadArguments (string signature, void* args)
        {
            var types = ParseSignature (signature, out _);
            var values = new object [types.Count];
            for (int i = 0; i < types.Count; i++) {
                var p = (byte*) args + 8 * i;
                values [i] = types [i] [0] switch {
                    'Z' => *p != 0,
                    'B' => (sbyte) *p,
                    'C' => *(char*) p,
                    'S' => *(short*) p,
                    'I' => *(int*) p,
                    'J' => *(long*) p,
                    'F' => *(float*) p,
                    'D' => *(double*) p,
                    _ => (object) *(IntPtr*) p,
                };
            }
            return values;
        }

        static object[] FromJni (List<string> types, object[] jniArgs)
        {
            var args = new object [types.Count];
            for (int i = 0; i < types.Count; i++)
                args [i] = jniArgs [i] is IntPtr h ? Deref (h) : jniArgs [i];
            return args;
        }

        static object ToJni (string type, object value)
        {
            if (type == "V")
                return null;
            if (type [0] == 'L' || type [0] == '[')
                return HandleOf (value);
            return value;
        }

        static bool Fits (ParameterInfo[] ps, object[] args)
        {
            if (ps.Length != args.Length)
                return false;
            for (int i = 0; i < ps.Length; i++)
                if (args [i] == null ? ps [i].ParameterType.IsValueType : !ps [i].ParameterType.IsInstanceOfType (args [i]))
                    return false;
            return true;
        }

        /// <summary>Calls a method of a Java object; the result comes back in JNI form (a handle for an object).</summary>
        public static object Invoke (IntPtr self, string name, string signature, object[] jniArgs)
        {
            var target = Deref (self) ?? throw new NullReferenceException ($"{name} called on a null Java object.");
            if (target is ManagedPeerProxy proxy) {
                Java.Lang.Object peer;
                lock (gate)
                    peers.TryGetValue (self, out peer);
                var handler = peer == null ? null : Connector (peer.GetType (), name, signature);
                if (handler != null)
                    return handler.DynamicInvoke (new object[] { IntPtr.Zero, self }.Concat (jniArgs).ToArray ());
                target = proxy.JavaBase ?? throw new MissingMethodException ($"{ClassNameOf (proxy)} has no method {name}{signature}.");
            }
            return CallStandIn (target, target.GetType (), name, signature, jniArgs);
        }

        /// <summary>Calls a static method of a stand-in Java class.</summary>
        public static object InvokeStatic (string className, string name, string signature, object[] jniArgs)
            => CallStandIn (null, StandInType (className), name, signature, jniArgs);

        public static object GetStaticField (string className, string name)
        {
            var type = StandInType (className);
            var value = (object) type.GetField (name, All)?.GetValue (null) ?? type.GetProperty (name, All)?.GetValue (null);
            return HandleOf (value);
        }

        static object CallStandIn (object target, Type type, string name, string signature, object[] jniArgs)
        {
            var types = ParseSignature (signature, out var returnType);
            var args = FromJni (types, jniArgs);
            var flags = target == null ? All & ~BindingFlags.Instance | BindingFlags.FlattenHierarchy : All & ~BindingFlags.Static;
            var method = type.GetMethods (flags).FirstOrDefault (m => m.Name == name && Fits (m.GetParameters (), args))
                ?? throw new MissingMethodException ($"{ClassNameOf (target ?? (object) "")} stand-in has no method {name}{signature}.");
            try {
                return ToJni (returnType, method.Invoke (target, args));
            } catch (TargetInvocationException e) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
                throw;
            }
        }

        /// <summary>
        /// The marshal delegate a managed peer's type registers for a Java method: declared by one of
        /// its Java interfaces, or overridden by a managed (non-binding) class.
        /// </summary>
        static Delegate Connector (Type peerType, string name, string signature)
        {
            // The handler is found by reflection on each call from Java, unlike Mono.Android,
            // which resolves connectors once when it registers a type's native methods.
            foreach (var i in peerType.GetInterfaces ())
                foreach (var m in i.GetMethods ()) {
                    var a = m.GetCustomAttribute<RegisterAttribute> ();
                    if (a != null && a.Name == name && a.Signature == signature)
                        return ResolveConnector (i, a.Connector);
                }
            for (var t = peerType; t != null && !IsBinding (t); t = t.BaseType)
                foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
                    var b = m.GetBaseDefinition ();
                    var a = b.GetCustomAttribute<RegisterAttribute> ();
                    if (a != null && a.Name == name && a.Signature == signature && b != m)
                        return ResolveConnector (b.DeclaringType, a.Connector);
                }
            return null;
        }

        static Delegate ResolveConnector (Type declaring, string connector)
        {
            var parts = connector.Split (':');
            var type = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : declaring;
            return (Delegate) type.GetMethod (parts [0], All).Invoke (null, null);
        }

        /// <summary>Java code of the stand-ins calling a Java method on any Java object, arguments in Java form.</summary>
        public static object Call (object target, string name, string signature, params object[] args)
        {
            var types = ParseSignature (signature, out var returnType);
            var jni = new object [args.Length];
            for (int i = 0; i < args.Length; i++)
                jni [i] = ToJni (types [i], args [i]);
            var r = Invoke (HandleOf (target), name, signature, jni);
            return returnType [0] == 'L' && r is IntPtr h ? Deref (h) : r;
        }
    }
}
