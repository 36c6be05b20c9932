using Foundation;
using ObjCRuntime;
using UIKit;
using CoreGraphics;

namespace Dalnotix.Sdk.Binding.iOS
{
	// @interface TCSDKWindowRect : NSObject
	[BaseType(typeof(NSObject))]
	interface TCSDKWindowRect
	{
		// @property (assign, readwrite, nonatomic) CGRect rect;
		[Export("rect", ArgumentSemantic.Assign)]
		CGRect Rect { get; set; }

		// @property (assign, readwrite, nonatomic) CGSize resolution;
		[Export("resolution", ArgumentSemantic.Assign)]
		CGSize Resolution { get; set; }

		// @property (copy, readwrite, nonatomic) NSString * userId;
		[Export("userId")]
		string UserId { get; set; }
	}
}
