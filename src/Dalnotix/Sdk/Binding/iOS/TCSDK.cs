using System;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace Dalnotix.Sdk.Binding.iOS {

	// @interface TCSDK : NSObject
	[BaseType (typeof(NSObject))]
	interface TCSDK {

		// -(instancetype _Nonnull)initWithViewController:(UIViewController * _Nullable)vc forServer:(NSString * _Nullable)serverIP;
		[Export ("initWithViewController:forServer:")]
		IntPtr Constructor ([NullAllowed] UIViewController vc, [NullAllowed] string serverIP);

		// -(instancetype _Nonnull)initWithViewController:(UIViewController * _Nullable)vc forServer:(NSString * _Nullable)serverIP directConnection:(BOOL)aDirectConnection;
		[Export ("initWithViewController:forServer:directConnection:")]
		IntPtr Constructor ([NullAllowed] UIViewController vc, [NullAllowed] string serverIP, bool aDirectConnection);

		// -(void)setInitViewController:(UIViewController * _Nonnull(^ _Nullable)(void))aInitViewController;
		[Export ("setInitViewController:")]
		unsafe void SetInitViewController ([NullAllowed] Func<UIViewController> aInitViewController);

		// -(void)onServerStatus:(void (^ _Nullable)(BOOL, NSString * _Nonnull, NSInteger))_onServerStatus;
		[Export ("onServerStatus:")]
		unsafe void OnServerStatus ([NullAllowed] Action<bool, NSString, nint> _onServerStatus);

		// -(void)onInvite:(void (^ _Nullable)(NSString * _Nonnull, NSString * _Nonnull))_onInvite;
		[Export ("onInvite:")]
		unsafe void OnInvite ([NullAllowed] Action<NSString, NSString> _onInvite);

		// -(void)onAccept:(void (^ _Nullable)(NSString * _Nonnull, NSString * _Nonnull))_onAccept;
		[Export ("onAccept:")]
		unsafe void OnAccept ([NullAllowed] Action<NSString, NSString> _onAccept);

		// -(void)onReject:(void (^ _Nullable)(NSString * _Nonnull, NSString * _Nonnull))_onReject;
		[Export ("onReject:")]
		unsafe void OnReject ([NullAllowed] Action<NSString, NSString> _onReject);

		// -(void)onRejectTimeOut:(void (^ _Nullable)(NSString * _Nonnull, NSString * _Nonnull))_onRejectTimeOut;
		[Export ("onRejectTimeOut:")]
		unsafe void OnRejectTimeOut ([NullAllowed] Action<NSString, NSString> _onRejectTimeOut);

		// -(void)onLogin:(void (^ _Nullable)(BOOL, NSString * _Nonnull))_onLogin;
		[Export ("onLogin:")]
		unsafe void OnLogin ([NullAllowed] Action<bool, NSString> _onLogin);

		// -(void)onLogout:(void (^ _Nullable)(void))_onLogout;
		[Export ("onLogout:")]
		unsafe void OnLogout ([NullAllowed] Action _onLogout);

		// -(void)onRecordRequest:(void (^ _Nullable)(NSString * _Nonnull, NSString * _Nonnull))_onRecordRequest;
		[Export ("onRecordRequest:")]
		unsafe void OnRecordRequest ([NullAllowed] Action<NSString, NSString> _onRecordRequest);

		// -(void)onConferenceStart:(void (^ _Nullable)(void))_onConferenceStart;
		[Export ("onConferenceStart:")]
		unsafe void OnConferenceStart ([NullAllowed] Action _onConferenceStart);

		// -(void)onConferenceEnd:(void (^ _Nullable)(void))_onConferenceEnd;
		[Export ("onConferenceEnd:")]
		unsafe void OnConferenceEnd ([NullAllowed] Action _onConferenceEnd);

		// -(void)onConferencePasswordRequired:(void (^ _Nullable)(NSString * _Nonnull))_onConferencePasswordRequired;
		[Export ("onConferencePasswordRequired:")]
		unsafe void OnConferencePasswordRequired ([NullAllowed] Action<NSString> _onConferencePasswordRequired);

		// -(void)onUserStatusUpdate:(void (^ _Nullable)(NSString * _Nonnull, enum TCSDKUserPresStatus))_onStatusUpdate;
		[Export ("onUserStatusUpdate:")]
		unsafe void OnUserStatusUpdate ([NullAllowed] Action<NSString, TCSDKUserPresStatus> _onStatusUpdate);

		// -(void)onChatMessageReceived:(void (^ _Nullable)(NSString * _Nonnull, NSString * _Nonnull, NSString * _Nonnull, NSString * _Nonnull))_onMessage;
		[Export ("onChatMessageReceived:")]
		unsafe void OnChatMessageReceived ([NullAllowed] Action<NSString, NSString, NSString, NSString> _onMessage);

		// -(void)onStateChanged:(void (^ _Nullable)(void))_onStateChanged;
		[Export ("onStateChanged:")]
		unsafe void OnStateChanged ([NullAllowed] Action _onStateChanged);

		// -(void)presentViewController:(UIViewController * _Nullable)viewControllerToPresent animated:(BOOL)flag popoverFrom:(id _Nullable)popoverFrom completion:(void (^ _Nullable)(void))completion;
		[Export ("presentViewController:animated:popoverFrom:completion:")]
		unsafe void PresentViewController ([NullAllowed] UIViewController viewControllerToPresent, bool flag, [NullAllowed] NSObject popoverFrom, [NullAllowed] Action completion);

		// -(void)setNewExtraButtons:(NSArray * _Nullable)btns;
		[Export ("setNewExtraButtons:")]
		void SetNewExtraButtons ([NullAllowed] TCSDKExtraButton[] btns);

		// -(BOOL)loginAs:(NSString * _Nonnull)user password:(NSString * _Nonnull)pwd encryptPassword:(BOOL)encryptPassword enableAutoLogin:(BOOL)enableAutoLogin;
		[Export ("loginAs:password:encryptPassword:enableAutoLogin:")]
		bool LoginAs (string user, string pwd, bool encryptPassword, bool enableAutoLogin);

		// -(void)scheduleLoginAs:(NSString * _Nonnull)login password:(NSString * _Nonnull)pwd encryptPassword:(BOOL)encryptPassword andCallTo:(NSString * _Nonnull)callToUser autoClose:(BOOL)autoClose loginTemp:(BOOL)loginTemp loginForce:(BOOL)loginForce domain:(NSString * _Nonnull)domain serversList:(NSString * _Nonnull)serversList isPublic:(BOOL)isPublic;
		[Export ("scheduleLoginAs:password:encryptPassword:andCallTo:autoClose:loginTemp:loginForce:domain:serversList:isPublic:")]
		void ScheduleLoginAs (string login, string pwd, bool encryptPassword, string callToUser, bool autoClose, bool loginTemp, bool loginForce, string domain, string serversList, bool isPublic);

		// -(BOOL)isLoggedIn;
		[Export ("isLoggedIn")]
		bool IsLoggedIn ();

		// -(NSString * _Nullable)getMyName;
		[Export ("getMyName")]
		string MyName ();

		// -(NSString * _Nullable)getMyId;
		[Export ("getMyId")]
		string MyId ();

		// -(NSString * _Nullable)getUserName:(NSString * _Nullable)user;
		[Export ("getUserName:")]
		string GetUserName ([NullAllowed] string user);

		// -(enum TCSDKUserPresStatus)getUserStatus:(NSString * _Nullable)user;
		[Export ("getUserStatus:")]
		TCSDKUserPresStatus GetUserStatus ([NullAllowed] string user);

		// -(BOOL)logout;
		[Export ("logout")]
		bool Logout ();

		// -(BOOL)callTo:(NSString * _Nonnull)user;
		[Export ("callTo:")]
		bool CallTo (string user);

		// -(BOOL)joinConf:(NSString * _Nonnull)conf_ID;
		[Export ("joinConf:")]
		bool JoinConf (string conf_ID);

		// -(BOOL)joinConf:(NSString * _Nonnull)conf_ID password:(NSString * _Nonnull)pwd;
		[Export ("joinConf:password:")]
		bool JoinConf (string conf_ID, string pwd);

		// -(BOOL)isInConference;
		[Export ("isInConference")]
		bool IsInConference ();

		// -(BOOL)hangup;
		[Export ("hangup")]
		bool Hangup ();

		// -(BOOL)hangup:(BOOL)forAll;
		[Export ("hangup:")]
		bool Hangup (bool forAll);

		// -(void)start;
		[Export ("start")]
		void Start ();

		// -(void)startWithServersList:(NSString * _Nonnull)serversList;
		[Export ("startWithServersList:")]
		void StartWithServersList (string serversList);

		// -(void)stop;
		[Export ("stop")]
		void Stop ();

		// -(BOOL)isConnectedToServer;
		[Export ("isConnectedToServer")]
		bool IsConnectedToServer ();

		// -(BOOL)isStarted;
		[Export ("isStarted")]
		bool IsStarted ();

		// @property (nonatomic) UIView * _Nullable xview;
		[NullAllowed, Export ("xview", ArgumentSemantic.Assign)]
		UIKit.UIView Xview { get; set; }

		// @property (nonatomic) UIView * _Nullable xsview;
		[NullAllowed, Export ("xsview", ArgumentSemantic.Assign)]
		UIKit.UIView Xsview { get; set; }

		// @property (nonatomic) NSBundle * _Nullable resources;
		[NullAllowed, Export ("resources", ArgumentSemantic.Assign)]
		NSBundle Resources { get; set; }

		// @property (nonatomic) id _Nullable windowsDelegate;
		[NullAllowed, Export ("windowsDelegate", ArgumentSemantic.Assign)]
		NSObject WeakWindowsDelegate { get; set; }

		/// <summary>
		/// Typed view of WeakWindowsDelegate: both properties read and write the same native
		/// windowsDelegate slot, so setting one replaces whatever was set through the other. The
		/// slot uses Assign semantics, so the native side does not retain the delegate; the app
		/// must hold its own reference for as long as the SDK may call it, or the callbacks can
		/// reach a released object.
		/// </summary>
		[Wrap ("WeakWindowsDelegate")]
		[NullAllowed]
		TCWindowsDelegate WindowsDelegate { get; set; }

		// @property (nonatomic) BOOL hideConfControls;
		[Export ("hideConfControls")]
		bool HideConfControls { get; set; }

		// @property (nonatomic) BOOL joinWithMic;
		[Export ("joinWithMic")]
		bool JoinWithMic { get; set; }

		// @property (nonatomic) BOOL joinWithVideo;
		[Export ("joinWithVideo")]
		bool JoinWithVideo { get; set; }

		// -(void)swapCamera;
		[Export ("swapCamera")]
		void SwapCamera ();

		// -(void)muteCamera:(BOOL)mute;
		[Export ("muteCamera:")]
		void MuteCamera (bool mute);

		// -(void)muteMicrophone:(BOOL)mute;
		[Export ("muteMicrophone:")]
		void MuteMicrophone (bool mute);

		// -(void)muteAudio:(BOOL)mute;
		[Export ("muteAudio:")]
		void MuteAudio (bool mute);

		// -(BOOL)isCameraMuted;
		[Export ("isCameraMuted")]
		bool IsCameraMuted ();

		// -(BOOL)isMicrophoneMuted;
		[Export ("isMicrophoneMuted")]
		bool IsMicrophoneMuted ();

		// -(BOOL)isAudioMuted;
		[Export ("isAudioMuted")]
		bool IsAudioMuted ();

		/// <summary>
		/// Limits the binding to non-Mac targets. The native property is declared non-null, so it
		/// has no NullAllowed and null should not be assigned. Like the delegate above, it is bound
		/// with Assign semantics, so a device object set here should stay referenced by the caller
		/// while it is in use. Values normally come from AudioDeviceList.
		/// </summary>
		[NoMac]
		// @property (nonatomic) TCSDKAudioDevice * _Nonnull audioDevice;
		[Export ("audioDevice", ArgumentSemantic.Assign)]
		TCSDKAudioDevice AudioDevice { get; set; }

		// -(BOOL)acceptCall:(BOOL)accept;
		[Export ("acceptCall:")]
		bool AcceptCall (bool accept);

		// -(BOOL)acceptRecord:(BOOL)accept forUser:(NSString * _Nonnull)userID;
		[Export ("acceptRecord:forUser:")]
		bool AcceptRecord (bool accept, string userID);

		// -(NSArray<TCSDKAudioDevice *> * _Nonnull)getAudioDeviceList;
		[Export ("getAudioDeviceList")]
		TCSDKAudioDevice[] AudioDeviceList ();

		// -(AVCaptureSession * _Nullable)getAVCaptureSession;
		[NullAllowed, Export ("getAVCaptureSession")]
		AVFoundation.AVCaptureSession AVCaptureSession { get; }

		// -(BOOL)sendChatMessage:(NSString * _Nonnull)userID :(NSString * _Nonnull)message;
		[Export ("sendChatMessage::")]
		bool SendChatMessage (string userID, string message);

		// -(void)parseProtocolLink:(NSString * _Nonnull)cmd;
		[Export ("parseProtocolLink:")]
		void ParseProtocolLink (string cmd);

		// -(void)rearrangeReceivers;
		[Export ("rearrangeReceivers")]
		void RearrangeReceivers ();

		// -(void)setInputMaxBitrate:(int)br;
		[Export ("setInputMaxBitrate:")]
		void SetInputMaxBitrate (int br);

		// -(int)getInputMaxBitrate;
		[Export ("getInputMaxBitrate")]
		int InputMaxBitrate ();

		// -(void)setOutputMaxBitrate:(int)br;
		[Export ("setOutputMaxBitrate:")]
		void SetOutputMaxBitrate (int br);

		// -(int)getOutputMaxBitrate;
		[Export ("getOutputMaxBitrate")]
		int OutputMaxBitrate ();

		// -(void)useCustomTheme:(TCTheme * _Nullable)theme;
		[Export ("useCustomTheme:")]
		void UseCustomTheme ([NullAllowed] TCTheme theme);

		// -(void)useDefaultTheme;
		[Export ("useDefaultTheme")]
		void UseDefaultTheme ();

		// -(TCTheme * _Nonnull)getActiveTheme;
		[Export ("getActiveTheme")]
		TCTheme GetActiveTheme ();

		// -(TCTheme * _Nonnull)getDefaultTheme;
		[Export ("getDefaultTheme")]
		TCTheme GetDefaultTheme ();
	}
}
