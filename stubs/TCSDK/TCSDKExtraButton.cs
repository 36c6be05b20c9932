// Stand-in for the class bgen would generate from src/Dalnotix/Sdk/Binding/iOS/TCSDKExtraButton.cs:
// a button the SDK shows in its call screen.
using System;
using Foundation;
using UIKit;

namespace Dalnotix.Sdk.Binding.iOS
{
    public class TCSDKExtraButton : NSObject
    {
        public TCSDKExtraButton (string title, UIImage image, Action action)
        {
            Title = title;
            Image = image;
            Action = action;
        }

        public string Title { get; }

        public UIImage Image { get; }

        public Action Action { get; }
    }
}
