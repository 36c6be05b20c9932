using Foundation;
using ObjCRuntime;
using UIKit;

namespace Dalnotix.Sdk.Binding.iOS
{
	// @interface TCSDKAudioDevice : NSObject
	[BaseType(typeof(NSObject))]
	interface TCSDKAudioDevice
	{
		// @property (copy, readonly, nonatomic) NSString * title;
		[Export("title")]
		string Title { get; }

		// @property (retain, readonly, nonatomic) UIImage * image;
		[Export("image")]
		UIImage Image { get; }
	}
}
