using Android.Runtime;

namespace Android.OS;

[Register ("android/os/IHwBinder", "", "Android.OS.IHwBinderInvoker")]
public partial interface IHwBinder : IJavaObject {

	/// <summary>
	/// <para>Registers the specified recipient with this object to be notified of the death of the remote object to which this object belongs. Calls linkToDeath on the native object. </para>
	/// </summary>
	/// <param name="p0">The recipient to which notification should be done.</param>
	/// <param name="p1">This is passed to the recipient in the event of the remote object's death.</param>
	/// <returns>
	///  <para>true if the registry of the recipient succeeded; false otherwise.</para>
	/// </returns>
	/// <java-name>linkToDeath</java-name>
	[Register ("linkToDeath", "(Landroid/os/IHwBinder$DeathRecipient;J)Z", "GetLinkToDeath_Landroid_os_IHwBinder_DeathRecipient_JHandler:Android.OS.IHwBinderInvoker, FenvaNor")]
	bool LinkToDeath (global::Android.OS.IHwBinder.IDeathRecipient? p0, long p1);

	/// <summary>
	/// <para>Finds an interface associated with this local Binder object, if this is such an object, or null if not.</para>
	/// </summary>
	/// <param name="p0">This binder's interface descriptor.</param>
	/// <returns>
	///  <para>the local interface, or null.</para>
	/// </returns>
	/// <java-name>queryLocalInterface</java-name>
	[Register ("queryLocalInterface", "(Ljava/lang/String;)Landroid/os/IHwInterface;", "GetQueryLocalInterface_Ljava_lang_String_Handler:Android.OS.IHwBinderInvoker, FenvaNor")]
	global::Android.OS.IHwInterface? QueryLocalInterface (string? p0);

	/// <summary>
	/// <para>Wrapper around a native implementation that actually triggers an IBinder#transact.</para>
	/// </summary>
	/// <param name="p0">identifies the function being invoked.</param>
	/// <param name="p1">a <c>"@hide android.os.HwParcel"</c> instance that carries arguments for the function being invoked.</param>
	/// <param name="p2">a reference to another <c>"@hide android.os.HwParcel"</c> instance that will be filled with data returned by the remote function/method.</param>
	/// <param name="p3">the flags to <c>#transact</c>. This must be IBinder.FLAG_ONEWAY or 0 (see <c>#transact</c>).</param>
	/// <java-name>transact</java-name>
	[Register ("transact", "(ILandroid/os/HwParcel;Landroid/os/HwParcel;I)V", "GetTransact_ILandroid_os_HwParcel_Landroid_os_HwParcel_IHandler:Android.OS.IHwBinderInvoker, FenvaNor")]
	void Transact (int p0, global::Android.OS.HwParcel? p1, global::Android.OS.HwParcel? p2, int p3);

	/// <summary>
	/// <para>Wrapper around a native implementation that implements unlinkToDeath.</para>
	/// </summary>
	/// <param name="p0">The recipient to unregister.</param>
	/// <returns>
	///  <para>true if the unregistration succeeded; false otherwise.</para>
	/// </returns>
	/// <java-name>unlinkToDeath</java-name>
	[Register ("unlinkToDeath", "(Landroid/os/IHwBinder$DeathRecipient;)Z", "GetUnlinkToDeath_Landroid_os_IHwBinder_DeathRecipient_Handler:Android.OS.IHwBinderInvoker, FenvaNor")]
	bool UnlinkToDeath (global::Android.OS.IHwBinder.IDeathRecipient? p0);

	[Register ("android/os/IHwBinder$DeathRecipient", "", "Android.OS.IHwBinder/IDeathRecipientInvoker")]
	public partial interface IDeathRecipient : IJavaObject {

		/// <java-name>serviceDied</java-name>
		[Register ("serviceDied", "(J)V", "GetServiceDied_JHandler:Android.OS.IHwBinder/IDeathRecipientInvoker, FenvaNor")]
		void ServiceDied (long p0);
	}
}
