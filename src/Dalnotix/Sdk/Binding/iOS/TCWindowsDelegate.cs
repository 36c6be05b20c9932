using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace Dalnotix.Sdk.Binding.iOS {
	// @protocol TCWindowsDelegate <NSObject>
	[Protocol]
	[Model]
	[BaseType(typeof(NSObject))]
	interface TCWindowsDelegate {
		// @optional -(TCSDKWindowRect * _Nonnull)tcWindowsGetPlaces:(TCSDKWindowRect * _Nonnull)aWindows bounds:(CGSize)aSize;
		[Export("tcWindowsGetPlaces:bounds:")]
		TCSDKWindowRect Bounds(TCSDKWindowRect aWindows, CGSize aSize);
	}
}
