using Android.Runtime;

namespace Android.Annotation;

[Register ("android/annotation/IntDef", "", "Android.Annotation.IIntDefInvoker")]
public partial interface IIntDef : global::Java.Lang.Annotation.IAnnotation {

	/// <java-name>flag</java-name>
	[Register ("flag", "()Z", "GetFlagHandler:Android.Annotation.IIntDefInvoker, FenvaNor")]
	bool Flag ();

	/// <java-name>prefix</java-name>
	[Register ("prefix", "()[Ljava/lang/String;", "GetPrefixHandler:Android.Annotation.IIntDefInvoker, FenvaNor")]
	string[] Prefix ();

	/// <java-name>suffix</java-name>
	[Register ("suffix", "()[Ljava/lang/String;", "GetSuffixHandler:Android.Annotation.IIntDefInvoker, FenvaNor")]
	string[] Suffix ();

	/// <java-name>value</java-name>
	[Register ("value", "()[I", "GetValueHandler:Android.Annotation.IIntDefInvoker, FenvaNor")]
	int[] Value ();
}
