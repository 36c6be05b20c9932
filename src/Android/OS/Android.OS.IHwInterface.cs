using Android.Runtime;

namespace Android.OS;

[Register ("android/os/IHwInterface", "", "Android.OS.IHwInterfaceInvoker")]
public partial interface IHwInterface : IJavaObject {

	/// <summary>
	/// <para>Any instance of IHwInterface may act as an IHwBinder.</para>
	/// </summary>
	/// <java-name>asBinder</java-name>
	[Register ("asBinder", "()Landroid/os/IHwBinder;", "GetAsBinderHandler:Android.OS.IHwInterfaceInvoker, FenvaNor")]
	global::Android.OS.IHwBinder? AsBinder ();
}
