using System;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace Dalnotix.Sdk.Binding.iOS
{
	// @interface TCSDKExtraButton : NSObject
	[BaseType(typeof(NSObject))]
	interface TCSDKExtraButton
	{
		// @property (copy, readonly, nonatomic) NSString * title;
		[Export("title")]
		string Title { get; }

		// @property (readonly, nonatomic) void (^ _Nonnull)(void) action;
		[Export("action")]
		Action Action { get; }

		// @property (retain, readonly, nonatomic) UIImage * image;
		[Export("image")]
		UIImage Image { get; }

		// -(id)initWithTitle:(NSString *)title image:(UIImage * _Nonnull)image action:(void (^)(void))action;
		[Export("initWithTitle:image:action:")]
		NativeHandle Constructor(string title, UIImage image, Action action);
	}
}
