/*
 * Bridges Objective-C blocks and managed delegates in both directions for seven callback shapes.
 * For each shape, an SD class supplies two things: the static entry point native code calls when
 * it runs a block whose target is a managed delegate, and a helper that wraps a managed callback
 * into a BlockLiteral. A D delegate fixes the native invoke signature, and an NID class wraps a
 * block received from native code so it can be used as a managed delegate. Arguments are converted
 * at each crossing. NSString and UIViewController go to and from handles, and bool goes to and
 * from a byte. Enums and nint pass unchanged.
 */
using System;
using System.Runtime.InteropServices;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ObjCRuntime {
	[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
	static partial class Trampolines {
		internal static partial class SDAction {
			/// <summary>
			/// Native code calls this entry point when it runs a block made from a managed
			/// System.Action. Because it is UnmanagedCallersOnly, managed code cannot call it
			/// directly. The conditional Preserve keeps it whenever its class survives linking.
			/// </summary>
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::System.Action))]
			internal static void Invoke (IntPtr block)
			{
				// The pointer passed in is the block literal itself, so the managed delegate
				// stored with it is read back. A block without a managed target yields null, and
				// the call then does nothing.
				var del = (global::System.Action) BlockLiteral.GetTarget <global::System.Action>(block);
				if (del is not null)
					del.Invoke ();
			}
			/// <summary>
			/// Used when an optional callback is handed to native code. Null becomes a default,
			/// empty BlockLiteral rather than an error, and any other callback goes to CreateBlock.
			/// </summary>
			internal static BlockLiteral CreateNullableBlock (global::System.Action callback)
			{
				if (callback is null)
					return new BlockLiteral ();
				return CreateBlock (callback);
			}

		}

		/// <summary>
		/// Describes the C signature of a block's invoke function, whose first parameter is the
		/// block itself. Cdecl makes the marshaled delegate match that convention when it calls
		/// into native code.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::System.Action))]
		internal delegate void DAction (IntPtr block);

		/// <summary>
		/// Wraps a block that came from native code so managed callers can run it as a
		/// System.Action. The block pointer is kept by TrampolineBlockBase and read back as
		/// BlockPointer.
		/// </summary>
		internal sealed unsafe class NIDAction : TrampolineBlockBase {
			/// <summary>
			/// Callable form of the block's native invoke function. It is resolved once in the
			/// constructor and reused on every call.
			/// </summary>
			DAction invoker;

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public NIDAction (BlockLiteral *block)
				: base (block)
			{
				// Turns the invoke pointer stored in the block into a DAction, so that Invoke
				// needs no lookup later.
				this.invoker = block->GetDelegateForBlock <DAction> ();
			}

			[Preserve (Conditional = true)]
			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public static global::System.Action Create (IntPtr block)
			{
				// A zero block pointer maps to a null delegate, so an optional native callback
				// stays optional on the managed side.
				if (block == IntPtr.Zero)
					return null;
				// If the block was itself built from a managed delegate of this type, that
				// delegate is returned as is. A managed callback that round-trips through native
				// code is then not wrapped a second time.
				var del = GetExistingManagedDelegate (block) as global::System.Action;
				if (del is not null)
					return del;
				// Otherwise a new wrapper is made, and its Invoke method becomes the returned
				// Action. The delegate's target is the wrapper, so the wrapper lives as long as
				// the delegate.
				return new global::System.Action (new NIDAction ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			void Invoke ()
			{
				// The block pointer goes first, as the block invoke convention requires, so the
				// native code can reach its own captured state.
				invoker (BlockPointer);
			}
		}
		internal static partial class SDActionArity1V0 {
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::System.Action<global::Foundation.NSString>))]
			internal static void Invoke (IntPtr block, NativeHandle obj)
			{
				// Uses the same target lookup as the no-argument shape. The string handle is
				// turned into a managed NSString through GetNSObject only when a target exists.
				var del = (global::System.Action<global::Foundation.NSString>) BlockLiteral.GetTarget <global::System.Action<global::Foundation.NSString>>(block);
				if (del is not null)
					del (global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(obj));
			}
			/// <summary>
			/// A null callback gives an empty block here as well, the same as in the other shapes.
			/// </summary>
			internal static BlockLiteral CreateNullableBlock (global::System.Action<global::Foundation.NSString> callback)
			{
				if (callback is null)
					return new BlockLiteral ();
				return CreateBlock (callback);
			}

		}

		/// <summary>
		/// Native signature for one object argument: the block comes first, then the string as a
		/// raw handle.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::System.Action<global::Foundation.NSString>))]
		internal delegate void DActionArity1V0 (IntPtr block, NativeHandle obj);

		/// <summary>
		/// Managed wrapper for a native block that takes one NSString. Create and the constructor
		/// follow the no-argument wrapper step for step.
		/// </summary>
		internal sealed unsafe class NIDActionArity1V0 : TrampolineBlockBase {
			DActionArity1V0 invoker;

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public NIDActionArity1V0 (BlockLiteral *block)
				: base (block)
			{
				this.invoker = block->GetDelegateForBlock <DActionArity1V0> ();
			}

			[Preserve (Conditional = true)]
			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public static global::System.Action<global::Foundation.NSString> Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				var del = GetExistingManagedDelegate (block) as global::System.Action<global::Foundation.NSString>;
				if (del is not null)
					return del;
				return new global::System.Action<global::Foundation.NSString> (new NIDActionArity1V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			void Invoke (global::Foundation.NSString obj)
			{
				// The managed string is reduced to its native handle before crossing, because the
				// native side takes an Objective-C object pointer.
				var nativeobj = obj.GetHandle ();
				invoker (BlockPointer, nativeobj);
			}
		}
		internal static partial class SDActionArity2V0 {
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::System.Action<global::Foundation.NSString, global::Foundation.NSString>))]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2)
			{
				// Both handles are converted in argument order, arg1 then arg2, to match the
				// native parameter order.
				var del = (global::System.Action<global::Foundation.NSString, global::Foundation.NSString>) BlockLiteral.GetTarget <global::System.Action<global::Foundation.NSString, global::Foundation.NSString>>(block);
				if (del is not null)
					del (global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg1), global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg2));
			}
			internal static BlockLiteral CreateNullableBlock (global::System.Action<global::Foundation.NSString, global::Foundation.NSString> callback)
			{
				if (callback is null)
					return new BlockLiteral ();
				return CreateBlock (callback);
			}

		}

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::System.Action<global::Foundation.NSString, global::Foundation.NSString>))]
		internal delegate void DActionArity2V0 (IntPtr block, NativeHandle arg1, NativeHandle arg2);

		/// <summary>
		/// Wrapper for native blocks taking two strings. Its lookup and reuse rules are the same as
		/// the shapes above.
		/// </summary>
		internal sealed unsafe class NIDActionArity2V0 : TrampolineBlockBase {
			DActionArity2V0 invoker;

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public NIDActionArity2V0 (BlockLiteral *block)
				: base (block)
			{
				this.invoker = block->GetDelegateForBlock <DActionArity2V0> ();
			}

			[Preserve (Conditional = true)]
			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public static global::System.Action<global::Foundation.NSString, global::Foundation.NSString> Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				var del = GetExistingManagedDelegate (block) as global::System.Action<global::Foundation.NSString, global::Foundation.NSString>;
				if (del is not null)
					return del;
				return new global::System.Action<global::Foundation.NSString, global::Foundation.NSString> (new NIDActionArity2V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			void Invoke (global::Foundation.NSString arg1, global::Foundation.NSString arg2)
			{
				// Each string is turned into its handle in the order the native function declares
				// them.
				var nativearg1 = arg1.GetHandle ();
				var nativearg2 = arg2.GetHandle ();
				invoker (BlockPointer, nativearg1, nativearg2);
			}
		}
		internal static partial class SDActionArity2V1 {
			/// <summary>
			/// Entry point for a block that takes a native BOOL and a string. The BOOL arrives as a
			/// single byte.
			/// </summary>
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::System.Action<bool, global::Foundation.NSString>))]
			internal static void Invoke (IntPtr block, byte arg1, NativeHandle arg2)
			{
				// Any nonzero byte counts as true, so 1 and 2 both become true and only 0 becomes
				// false.
				var del = (global::System.Action<bool, global::Foundation.NSString>) BlockLiteral.GetTarget <global::System.Action<bool, global::Foundation.NSString>>(block);
				if (del is not null)
					del (arg1 != 0, global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg2));
			}
			internal static BlockLiteral CreateNullableBlock (global::System.Action<bool, global::Foundation.NSString> callback)
			{
				if (callback is null)
					return new BlockLiteral ();
				return CreateBlock (callback);
			}

		}

		/// <summary>
		/// The byte parameter matches the one-byte size of the native BOOL argument.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::System.Action<bool, global::Foundation.NSString>))]
		internal delegate void DActionArity2V1 (IntPtr block, byte arg1, NativeHandle arg2);

		internal sealed unsafe class NIDActionArity2V1 : TrampolineBlockBase {
			DActionArity2V1 invoker;

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public NIDActionArity2V1 (BlockLiteral *block)
				: base (block)
			{
				this.invoker = block->GetDelegateForBlock <DActionArity2V1> ();
			}

			[Preserve (Conditional = true)]
			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public static global::System.Action<bool, global::Foundation.NSString> Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				var del = GetExistingManagedDelegate (block) as global::System.Action<bool, global::Foundation.NSString>;
				if (del is not null)
					return del;
				return new global::System.Action<bool, global::Foundation.NSString> (new NIDActionArity2V1 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			void Invoke (bool arg1, global::Foundation.NSString arg2)
			{
				var nativearg2 = arg2.GetHandle ();
				// On the way back, true is sent as exactly 1 and false as 0, so a managed bool
				// never reaches native code as any other byte.
				invoker (BlockPointer, arg1 ? (byte) 1 : (byte) 0, nativearg2);
			}
		}
		internal static partial class SDActionArity2V2 {
			/// <summary>
			/// The status enum has an int underlying type and is handed through as received. For
			/// example, native 100 arrives as InCloud, and a value with no named member still
			/// arrives as its number.
			/// </summary>
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::System.Action<global::Foundation.NSString, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus>))]
			internal static void Invoke (IntPtr block, NativeHandle arg1, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus arg2)
			{
				var del = (global::System.Action<global::Foundation.NSString, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus>) BlockLiteral.GetTarget <global::System.Action<global::Foundation.NSString, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus>>(block);
				if (del is not null)
					del (global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg1), arg2);
			}
			internal static BlockLiteral CreateNullableBlock (global::System.Action<global::Foundation.NSString, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus> callback)
			{
				if (callback is null)
					return new BlockLiteral ();
				return CreateBlock (callback);
			}

		}

		/// <summary>
		/// The enum sits directly in the native signature and is marshaled as its int underlying
		/// type.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::System.Action<global::Foundation.NSString, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus>))]
		internal delegate void DActionArity2V2 (IntPtr block, NativeHandle arg1, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus arg2);

		/// <summary>
		/// Wrapper for native blocks that report a string together with a presence status.
		/// </summary>
		internal sealed unsafe class NIDActionArity2V2 : TrampolineBlockBase {
			DActionArity2V2 invoker;

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public NIDActionArity2V2 (BlockLiteral *block)
				: base (block)
			{
				this.invoker = block->GetDelegateForBlock <DActionArity2V2> ();
			}

			[Preserve (Conditional = true)]
			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public static global::System.Action<global::Foundation.NSString, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus> Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				var del = GetExistingManagedDelegate (block) as global::System.Action<global::Foundation.NSString, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus>;
				if (del is not null)
					return del;
				return new global::System.Action<global::Foundation.NSString, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus> (new NIDActionArity2V2 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			void Invoke (global::Foundation.NSString arg1, global::Dalnotix.Sdk.Binding.iOS.TCSDKUserPresStatus arg2)
			{
				var nativearg1 = arg1.GetHandle ();
				// Only the string needs a handle; the status goes out unchanged.
				invoker (BlockPointer, nativearg1, arg2);
			}
		}
		internal static partial class SDActionArity3V0 {
			/// <summary>
			/// Three-argument entry point: a byte BOOL, a string handle, and a pointer-sized
			/// integer received as IntPtr.
			/// </summary>
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::System.Action<bool, global::Foundation.NSString, nint>))]
			internal static void Invoke (IntPtr block, byte arg1, NativeHandle arg2, IntPtr arg3)
			{
				// arg3 goes to the nint parameter without conversion, and arg1 follows the rule
				// that nonzero means true.
				var del = (global::System.Action<bool, global::Foundation.NSString, nint>) BlockLiteral.GetTarget <global::System.Action<bool, global::Foundation.NSString, nint>>(block);
				if (del is not null)
					del (arg1 != 0, global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg2), arg3);
			}
			internal static BlockLiteral CreateNullableBlock (global::System.Action<bool, global::Foundation.NSString, nint> callback)
			{
				if (callback is null)
					return new BlockLiteral ();
				return CreateBlock (callback);
			}

		}

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::System.Action<bool, global::Foundation.NSString, nint>))]
		internal delegate void DActionArity3V0 (IntPtr block, byte arg1, NativeHandle arg2, IntPtr arg3);

		/// <summary>
		/// Wrapper for native blocks that take a BOOL, a string and a pointer-sized integer.
		/// </summary>
		internal sealed unsafe class NIDActionArity3V0 : TrampolineBlockBase {
			DActionArity3V0 invoker;

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public NIDActionArity3V0 (BlockLiteral *block)
				: base (block)
			{
				this.invoker = block->GetDelegateForBlock <DActionArity3V0> ();
			}

			[Preserve (Conditional = true)]
			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public static global::System.Action<bool, global::Foundation.NSString, nint> Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				var del = GetExistingManagedDelegate (block) as global::System.Action<bool, global::Foundation.NSString, nint>;
				if (del is not null)
					return del;
				return new global::System.Action<bool, global::Foundation.NSString, nint> (new NIDActionArity3V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			void Invoke (bool arg1, global::Foundation.NSString arg2, nint arg3)
			{
				var nativearg2 = arg2.GetHandle ();
				// Arguments go in declared order: the block, the BOOL as 1 or 0, the string
				// handle, then the nint unchanged.
				invoker (BlockPointer, arg1 ? (byte) 1 : (byte) 0, nativearg2, arg3);
			}
		}
		internal static partial class SDActionArity4V0 {
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::System.Action<global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString>))]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4)
			{
				// All four handles become managed NSStrings, each looked up separately through
				// GetNSObject.
				var del = (global::System.Action<global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString>) BlockLiteral.GetTarget <global::System.Action<global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString>>(block);
				if (del is not null)
					del (global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg1), global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg2), global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg3), global::ObjCRuntime.Runtime.GetNSObject <global::Foundation.NSString>(arg4));
			}
			internal static BlockLiteral CreateNullableBlock (global::System.Action<global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString> callback)
			{
				if (callback is null)
					return new BlockLiteral ();
				return CreateBlock (callback);
			}

		}

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::System.Action<global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString>))]
		internal delegate void DActionArity4V0 (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

		/// <summary>
		/// Wrapper for native blocks that take four strings.
		/// </summary>
		internal sealed unsafe class NIDActionArity4V0 : TrampolineBlockBase {
			DActionArity4V0 invoker;

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public NIDActionArity4V0 (BlockLiteral *block)
				: base (block)
			{
				this.invoker = block->GetDelegateForBlock <DActionArity4V0> ();
			}

			[Preserve (Conditional = true)]
			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public static global::System.Action<global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString> Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				var del = GetExistingManagedDelegate (block) as global::System.Action<global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString>;
				if (del is not null)
					return del;
				return new global::System.Action<global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString, global::Foundation.NSString> (new NIDActionArity4V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			void Invoke (global::Foundation.NSString arg1, global::Foundation.NSString arg2, global::Foundation.NSString arg3, global::Foundation.NSString arg4)
			{
				// All four handles are gathered before the call, so native code receives them in
				// the order arg1 to arg4.
				var nativearg1 = arg1.GetHandle ();
				var nativearg2 = arg2.GetHandle ();
				var nativearg3 = arg3.GetHandle ();
				var nativearg4 = arg4.GetHandle ();
				invoker (BlockPointer, nativearg1, nativearg2, nativearg3, nativearg4);
			}
		}
		internal static partial class SDFuncArity1V0 {
			/// <summary>
			/// The only shape with a result. Native code runs the block and gets a UIViewController
			/// handle back.
			/// </summary>
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::System.Func<global::UIKit.UIViewController>))]
			internal static NativeHandle Invoke (IntPtr block)
			{
				// The stored Func runs, and the view controller it returns is passed back to
				// native code as its handle.
				var del = (global::System.Func<global::UIKit.UIViewController>) BlockLiteral.GetTarget <global::System.Func<global::UIKit.UIViewController>>(block);
				var __ret = del ();
				return __ret.GetHandle ();
			}
			/// <summary>
			/// A null callback still gives an empty BlockLiteral, as it does for the Action shapes.
			/// </summary>
			internal static BlockLiteral CreateNullableBlock (global::System.Func<global::UIKit.UIViewController> callback)
			{
				if (callback is null)
					return new BlockLiteral ();
				return CreateBlock (callback);
			}

		}

		/// <summary>
		/// Returns NativeHandle because the block's native return value is an object pointer.
		/// </summary>
		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::System.Func<global::UIKit.UIViewController>))]
		internal delegate NativeHandle DFuncArity1V0 (IntPtr block);

		/// <summary>
		/// Wraps a native block that returns a view controller so it can be used as a managed Func.
		/// </summary>
		internal sealed unsafe class NIDFuncArity1V0 : TrampolineBlockBase {
			DFuncArity1V0 invoker;

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public NIDFuncArity1V0 (BlockLiteral *block)
				: base (block)
			{
				this.invoker = block->GetDelegateForBlock <DFuncArity1V0> ();
			}

			[Preserve (Conditional = true)]
			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			public static global::System.Func<global::UIKit.UIViewController> Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				// A Func that was already managed and passed through native code is handed back
				// directly, without a wrapper.
				var del = GetExistingManagedDelegate (block) as global::System.Func<global::UIKit.UIViewController>;
				if (del is not null)
					return del;
				return new global::System.Func<global::UIKit.UIViewController> (new NIDFuncArity1V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
			global::UIKit.UIViewController Invoke ()
			{
				// The block's result arrives as a raw handle. GetNSObject maps it to a managed
				// UIViewController, reusing the managed object already tied to that handle if one
				// exists.
				var __result = invoker (BlockPointer);
				var __object = global::ObjCRuntime.Runtime.GetNSObject <global::UIKit.UIViewController> (__result);
				return __object;
			}
		}
	}
}
