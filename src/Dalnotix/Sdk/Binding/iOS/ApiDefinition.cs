using System;
using Foundation;
using UIKit;
using ObjCRuntime;

namespace Dalnotix.Sdk.Binding.iOS {
	// @interface TCTheme : NSObject
	[BaseType (typeof(NSObject), Name="TCTheme")]
	interface TCTheme {
		/// <summary>
		/// The binding generator turns this into the C# constructor TCTheme(TCThemeUID), which
		/// sends initWithID: to a freshly allocated native object. Every Export string in this
		/// interface, and Name="TCTheme" on the type, must match the Objective-C selector or class
		/// name exactly, including case and colons, because dispatch is resolved by name at run
		/// time. The C# member names can be changed freely, but a mistyped selector still compiles
		/// and only fails when it is called. Parameters and properties without NullAllowed are
		/// passed to native code as non-null. Only the members marked NullAllowed accept null here.
		/// The Objective-C declarations quoted above each member are the reference for the native
		/// types, nullability and availability. When a header changes, update the quoted
		/// declaration and the attributes together so they stay in agreement.
		/// </summary>
		[Export ("initWithID:")]
		NativeHandle Constructor (TCThemeUID tid);

		// -(TCTheme *)copy __attribute__((warn_unused_result));
		[Export ("copy")]
		TCTheme Copy ();

		// @property (assign, nonatomic) BOOL defaultTheme;
		[Export ("defaultTheme")]
		bool DefaultTheme { get; set; }

		// @property (assign, nonatomic) NSInteger index;
		[Export ("index")]
		nint Index { get; set; }

		// @property (assign, nonatomic) NSInteger indexVisible;
		[Export ("indexVisible")]
		nint IndexVisible { get; set; }

		// @property (assign, nonatomic) NSInteger indexi;
		[Export ("indexi")]
		nint Indexi { get; set; }

		// @property (assign, nonatomic) TCThemeUID uid;
		[Export ("uid", ArgumentSemantic.Assign)]
		TCThemeUID Uid { get; set; }

		// @property (nonatomic, strong) NSString * _Nullable icon;
		[NullAllowed, Export ("icon")]
		string Icon { get; set; }

		// @property (nonatomic, strong) NSString * _Nullable themeLocalizedName;
		[NullAllowed, Export ("themeLocalizedName")]
		string ThemeLocalizedName { get; set; }

		// -(NSString *)text:(NSString *)txt;
		[Export ("text:")]
		string Text (string txt);

		// -(NSString *)textX:(NSString *)txt;
		[Export ("textX:")]
		string TextX (string txt);

		// -(NSString *)getCustomTintColorDefaultsKey;
		[Export ("getCustomTintColorDefaultsKey")]
		string CustomTintColorDefaultsKey ();

		// -(void)restoreCustomTintFromUserDefaults;
		[Export ("restoreCustomTintFromUserDefaults")]
		void RestoreCustomTintFromUserDefaults ();

		// -(void)fixUISegmentedControl:(UISegmentedControl *)sc titleFontAttribute:(NSDictionary *)tfa tintColor:(UIColor *)tc forTheme:(TCTheme *)th __attribute__((availability(macos, obsoleted=10.14)));
		[Export ("fixUISegmentedControl:titleFontAttribute:tintColor:forTheme:")]
		void FixUISegmentedControl (UISegmentedControl sc, [NullAllowed] NSDictionary tfa, [NullAllowed] UIColor tc, [NullAllowed] TCTheme th);

		// -(UIImage *)imageNamed:(NSString *)img __attribute__((availability(macos, obsoleted=10.14)));
		[Export ("imageNamed:")]
		UIImage ImageNamed ([NullAllowed] string img);

		// -(UIImage *)imageNamed:(NSString *)img inBundle:(NSBundle * _Nullable)bundle __attribute__((availability(macos, obsoleted=10.14)));
		[Export ("imageNamed:inBundle:")]
		UIImage ImageNamed ([NullAllowed] string img, [NullAllowed] NSBundle bundle);

		// @property (assign, nonatomic) UIKeyboardAppearance keyboardAppearance;
		[Export ("keyboardAppearance", ArgumentSemantic.Assign)]
		UIKeyboardAppearance KeyboardAppearance { get; set; }

		// @property (assign, nonatomic) UIStatusBarStyle statusBarStyle;
		[Export ("statusBarStyle", ArgumentSemantic.Assign)]
		UIStatusBarStyle StatusBarStyle { get; set; }

		// @property (assign, nonatomic) UIUserInterfaceStyle interfaceStyle;
		[Export ("interfaceStyle", ArgumentSemantic.Assign)]
		UIUserInterfaceStyle InterfaceStyle { get; set; }

		// @property (assign, nonatomic) UIBarStyle searchBarStyle;
		[Export ("searchBarStyle", ArgumentSemantic.Assign)]
		UIBarStyle SearchBarStyle { get; set; }

		// @property (assign, nonatomic) UIBlurEffectStyle dateBlurStyle;
		[Export ("dateBlurStyle", ArgumentSemantic.Assign)]
		UIBlurEffectStyle DateBlurStyle { get; set; }

		// @property (nonatomic, strong) NSDictionary<NSString *,NSString *> * _Nullable images;
		[NullAllowed, Export ("images", ArgumentSemantic.Assign)]
		NSDictionary<NSString, NSString> Images { get; set; }

		// @property (nonatomic, strong) NSDate * _Nullable imagesDate __attribute__((availability(macos, obsoleted=10.14)));
		[NullAllowed, Export ("imagesDate", ArgumentSemantic.Assign)]
		NSDate ImagesDate { get; set; }

		// @property (nonatomic, strong) NSDate * _Nullable imagesDateSaved __attribute__((availability(macos, obsoleted=10.14)));
		[NullAllowed, Export ("imagesDateSaved", ArgumentSemantic.Assign)]
		NSDate ImagesDateSaved { get; set; }

		// @property (nonatomic, strong) NSURL * _Nullable imagesFile __attribute__((availability(macos, obsoleted=10.14)));
		[NullAllowed, Export ("imagesFile", ArgumentSemantic.Assign)]
		NSUrl ImagesFile { get; set; }

		// @property (nonatomic, strong) NSMutableArray<NSString *> * _Nullable imagesFiles __attribute__((availability(macos, obsoleted=10.14)));
		[NullAllowed, Export ("imagesFiles", ArgumentSemantic.Assign)]
		NSMutableArray<NSString> ImagesFiles { get; set; }

		// @property (nonatomic, strong) NSDictionary * _Nullable strings;
		[NullAllowed, Export ("strings", ArgumentSemantic.Assign)]
		NSDictionary Strings { get; set; }

		// @property (nonatomic, strong) UIColor * _Null_unspecified originalTintColor __attribute__((availability(macos, obsoleted=10.14)));
		[Export ("originalTintColor", ArgumentSemantic.Assign)]
		UIColor OriginalTintColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable customTintColor __attribute__((availability(macos, obsoleted=10.14)));
		[NullAllowed, Export ("customTintColor", ArgumentSemantic.Assign)]
		UIColor CustomTintColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable primaryColor;
		[NullAllowed, Export ("primaryColor", ArgumentSemantic.Assign)]
		UIColor PrimaryColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable primaryTextColor;
		[NullAllowed, Export ("primaryTextColor", ArgumentSemantic.Assign)]
		UIColor PrimaryTextColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable secondaryTextColor;
		[NullAllowed, Export ("secondaryTextColor", ArgumentSemantic.Assign)]
		UIColor SecondaryTextColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable tertiaryTextColor;
		[NullAllowed, Export ("tertiaryTextColor", ArgumentSemantic.Assign)]
		UIColor TertiaryTextColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable primaryBackgroundColor;
		[NullAllowed, Export ("primaryBackgroundColor", ArgumentSemantic.Assign)]
		UIColor PrimaryBackgroundColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable secondaryBackgroundColor;
		[NullAllowed, Export ("secondaryBackgroundColor", ArgumentSemantic.Assign)]
		UIColor SecondaryBackgroundColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable separatorColor;
		[NullAllowed, Export ("separatorColor", ArgumentSemantic.Assign)]
		UIColor SeparatorColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable primaryGrayColor;
		[NullAllowed, Export ("primaryGrayColor", ArgumentSemantic.Assign)]
		UIColor PrimaryGrayColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable accentRedColor;
		[NullAllowed, Export ("accentRedColor", ArgumentSemantic.Assign)]
		UIColor AccentRedColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable accentGreenColor;
		[NullAllowed, Export ("accentGreenColor", ArgumentSemantic.Assign)]
		UIColor AccentGreenColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable accentOrangeColor;
		[NullAllowed, Export ("accentOrangeColor", ArgumentSemantic.Assign)]
		UIColor AccentOrangeColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable accentVioletColor;
		[NullAllowed, Export ("accentVioletColor", ArgumentSemantic.Assign)]
		UIColor AccentVioletColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable whiteColor;
		[NullAllowed, Export ("whiteColor", ArgumentSemantic.Assign)]
		UIColor WhiteColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable blackColor;
		[NullAllowed, Export ("blackColor", ArgumentSemantic.Assign)]
		UIColor BlackColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable white54Color;
		[NullAllowed, Export ("white54Color", ArgumentSemantic.Assign)]
		UIColor White54Color { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable black54Color;
		[NullAllowed, Export ("black54Color", ArgumentSemantic.Assign)]
		UIColor Black54Color { get; set; }

		// @property (nonatomic, strong) UIColor * _Null_unspecified tertiarySystemFillColor;
		[Export ("tertiarySystemFillColor", ArgumentSemantic.Assign)]
		UIColor TertiarySystemFillColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable pressPrimaryBgColor;
		[NullAllowed, Export ("pressPrimaryBgColor", ArgumentSemantic.Assign)]
		UIColor PressPrimaryBgColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable pressSecondaryBgColor;
		[NullAllowed, Export ("pressSecondaryBgColor", ArgumentSemantic.Assign)]
		UIColor PressSecondaryBgColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable chatFavoritesAvatarColor;
		[NullAllowed, Export ("chatFavoritesAvatarColor", ArgumentSemantic.Assign)]
		UIColor ChatFavoritesAvatarColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable chatCloudUserColor;
		[NullAllowed, Export ("chatCloudUserColor", ArgumentSemantic.Assign)]
		UIColor ChatCloudUserColor { get; set; }

		// @property (nonatomic, strong) UIColor * _Nullable conferenceDarkOnlyColor;
		[NullAllowed, Export ("conferenceDarkOnlyColor", ArgumentSemantic.Assign)]
		UIColor ConferenceDarkOnlyColor { get; set; }
	}
}
