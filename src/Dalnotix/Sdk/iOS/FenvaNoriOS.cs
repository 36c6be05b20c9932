/*
 * Wraps a single native TCSDK client behind the IFenvaNor interface so shared code can drive
 * calls, conferences, login and chat on iOS. Init must supply the UIApplication before Start,
 * because Start reads the key window's root view controller from it and hands that controller to a
 * newly built client. The client, controller, application and extra buttons live in static fields,
 * so every instance shares one client. Each command first checks IsStarted and then forwards to
 * the client. Native callbacks registered in AddEvents are posted to the main thread through the
 * controller and re-raised as this instance's C# events, with native presence values converted by
 * GetStatus.
 */
using System;
using System.Collections.Generic;
using CoreFoundation;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using Dalnotix.Sdk.Binding.iOS;
using Dalnotix.Sdk.NET;
using UIKit;

namespace Dalnotix.Sdk.iOS
{
    public class FenvaNoriOS : IFenvaNor
    {
        /// <summary>
        /// The one native client shared by all instances. It is null until the first Start and
        /// again after Stop, which is what IsStarted and Stop test first.
        /// </summary>
        private static TCSDK tCSDK;
        /// <summary>
        /// Root view controller captured at each Start; every handler that AddEvents registers uses
        /// it to post its callback to the main thread.
        /// </summary>
        private static UIViewController controller;
        /// <summary>
        /// Set only by Init. Start reads KeyWindow from it, so Init must run before either Start
        /// overload.
        /// </summary>
        private static UIApplication application;
        /// <summary>
        /// Buttons stored by AddCustomButtons and pushed to the client by AddEvents, so they must
        /// be set before Start to take effect.
        /// </summary>
        private static TCSDKExtraButton[] extraButtons;

        public static TCSDK TCSDK => tCSDK;

        /// <summary>
        /// Calls the client directly, without the IsStarted check that the instance commands use,
        /// so it needs a client created by Start.
        /// </summary>
        public static void PresentViewController(UIViewController c,
            bool animated,
            NSObject sender,
            System.Action completionHandler
            ) => tCSDK.PresentViewController(c, animated, sender, completionHandler);

        public bool AcceptCall(bool accept)
        {
            // Every command checks that the native client has started, before the first Start
            // and after Stop too.
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.AcceptCall(accept);
        }

        public void AcceptRecord(bool accept, string userID)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            tCSDK.AcceptRecord(accept, userID);
        }

        public bool CallTo(string user)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.CallTo(user);
        }

        public string GetMyId()
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.MyId();
        }

        public string GetMyName()
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.MyName();
        }

        public TUserPresStatus GetUserStatus(string user)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            // The native presence value is converted by GetStatus, the same mapping used for
            // status-update events.
            return GetStatus(tCSDK.GetUserStatus(user));
        }

        public bool HangUp(bool forAll)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            // forAll is passed through unchanged; the wrapper adds nothing beyond the start check.
            return tCSDK.Hangup(forAll);
        }

        public bool IsConnectedToServer()
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.IsConnectedToServer();
        }

        public bool IsInConference()
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.IsInConference();
        }

        public bool IsLoggedIn()
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.IsLoggedIn();
        }

        public bool JoinConf(string conferenceId)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.JoinConf(conferenceId);
        }

        public bool LoginAs(string user, string password, bool encryptPassword, bool enableAutoLogin)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.LoginAs(user, password, encryptPassword, enableAutoLogin);
        }

        public bool Logout()
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.Logout();
        }

        public void ParseProtocolLink(string cmd)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            tCSDK.ParseProtocolLink(cmd);
        }

        /// <summary>
        /// All ten arguments are forwarded in the same order, and none is validated or combined
        /// here.
        /// </summary>
        public void ScheduleLoginAs(string login, string password, bool encryptPassword, string callToUser, bool autoClose, bool loginTemp, bool loginForce, string domain, string serversList, bool isPublic)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            tCSDK.ScheduleLoginAs(login,
                password,
                encryptPassword,
                callToUser,
                autoClose,
                loginTemp,
                loginForce,
                domain,
                serversList,
                isPublic);
        }

        /// <summary>
        /// Must be called before either Start overload; the application is kept in a static field
        /// shared by every instance.
        /// </summary>
        public static void Init(UIApplication uiApplication)
        {
            application = uiApplication;
        }

        /// <summary>
        /// Runs at the end of each successful Start. It applies any stored extra buttons, then
        /// registers a handler for each native callback. Each handler marshals onto the main thread
        /// with the controller captured at Start and raises the matching event of this instance,
        /// converting native values to string, int or TUserPresStatus.
        /// </summary>
        private void AddEvents()
        {
            // A null array leaves the client's buttons unchanged; AddCustomButtons throws rather
            // than storing an empty one.
            if (extraButtons != null && extraButtons.Length > 0)
                tCSDK.SetNewExtraButtons(extraButtons);
            tCSDK.OnServerStatus((connected, serverName, serverPort) =>
            {
                // The null-conditional invoke means a callback that arrives while nothing is
                // subscribed is dropped.
                controller.InvokeOnMainThread(() => OnServerStatusEvent?.Invoke(connected, (string)serverName, (int)serverPort));
            });
            tCSDK.OnLogin((isLoggedIn, userID) =>
            {
                controller.InvokeOnMainThread(() => OnLoginEvent?.Invoke(isLoggedIn, (string)userID));
            });
            tCSDK.OnLogout(() =>
            {
                controller.InvokeOnMainThread(() => OnLogoutEvent?.Invoke());
            });
            tCSDK.OnStateChanged(() =>
            {
                controller.InvokeOnMainThread(() => OnStateChangedEvent?.Invoke());
            });
            tCSDK.OnConferenceStart(() =>
            {
                controller.InvokeOnMainThread(() => OnConferenceStartEvent?.Invoke());
            });
            tCSDK.OnConferenceEnd(() =>
            {
                controller.InvokeOnMainThread(() => OnConferenceEndEvent?.Invoke());
            });
            tCSDK.OnInvite((userID, userName) =>
            {
                controller.InvokeOnMainThread(() => OnInviteEvent?.Invoke((string)userID, (string)userName));
            });
            tCSDK.OnRecordRequest((userID, userName) =>
            {
                controller.InvokeOnMainThread(() => OnRecordRequestEvent?.Invoke((string)userID, (string)userName));
            });
            tCSDK.OnAccept((userID, userName) =>
            {
                controller.InvokeOnMainThread(() => OnAcceptEvent?.Invoke((string)userID, (string)userName));
            });
            tCSDK.OnReject((userID, userName) =>
            {
                controller.InvokeOnMainThread(() => OnRejectEvent?.Invoke((string)userID, (string)userName));
            });
            tCSDK.OnRejectTimeOut((userID, userName) =>
            {
                controller.InvokeOnMainThread(() => OnRejectTimeOutEvent?.Invoke((string)userID, (string)userName));
            });
            tCSDK.OnUserStatusUpdate((userID, status) =>
            {
                // Presence arrives as the native enum and goes through GetStatus, so an unmapped
                // value reaches subscribers as userUndef.
                controller.InvokeOnMainThread(() => OnUserStatusUpdateEvent?.Invoke((string)userID, GetStatus(status)));
            });
            tCSDK.OnChatMessageReceived((fromUserID, fromUserName, message, toUserID) =>
            {
                controller.InvokeOnMainThread(() => OnChatMessageReceivedEvent?.Invoke((string)fromUserID, (string)fromUserName, (string)message, (string)toUserID));
            });

        }

        /// <summary>
        /// Same steps as Start(string), with an empty server list.
        /// </summary>
        public void Start()
        {
            // The controller field is assigned even when the root view controller is null. The
            // method then throws before creating a client or registering events.
            if ((controller = application.KeyWindow.RootViewController) != null)
            {
                // A fresh client is built only when none exists, as on the first Start or after
                // Stop cleared the field. If a client still exists, it is restarted with the given
                // list instead of being replaced.
                if (tCSDK == null)
                {
                    tCSDK = new TCSDK(controller, "");
                    tCSDK.Start();
                }
                else
                    tCSDK.StartWithServersList("");
                // Resources is set after starting, on both the new-client path and the restart
                // path.
                tCSDK.Resources = NSBundle.MainBundle;
            }
            else
                throw new NullReferenceException("UiViewController can't be null");
            // Handlers are registered on every successful call, including the restart path, and
            // capture whichever instance called Start.
            AddEvents();
        }

        public void Start(string serverList)
        {
            if ((controller = application.KeyWindow.RootViewController) != null)
            {
                if (tCSDK == null)
                {
                    // The server list goes to the constructor here and to StartWithServersList on
                    // the restart path.
                    tCSDK = new TCSDK(controller, serverList);
                    tCSDK.Start();
                }
                else
                    tCSDK.StartWithServersList(serverList);

                tCSDK.Resources = NSBundle.MainBundle;
            }
            else
                throw new NullReferenceException("UiViewController can't be null");
            AddEvents();
        }

        /// <summary>
        /// Unlike the commands, this checks only that a client exists, not IsStarted, so it also
        /// stops a client that exists but reports not started.
        /// </summary>
        public void Stop()
        {
            if (tCSDK == null)
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            tCSDK.Stop();
            // Clearing the field makes IsStarted false and makes the next Start build a new client
            // with the root view controller current at that time.
            tCSDK = null;
        }

        /// <summary>
        /// Static so it can run before any instance exists. A non-empty array replaces any earlier
        /// one, and the new buttons reach the client only at the next Start.
        /// </summary>
        public static void AddCustomButtons(TCSDKExtraButton[] extraButtons)
        {
            // An empty array is rejected with ArgumentNullException, the same as null.
            if (extraButtons != null && extraButtons.Length > 0)
                FenvaNoriOS.extraButtons = extraButtons;
            else
                throw new ArgumentNullException(nameof(extraButtons));
        }

        /// <summary>
        /// Returns false when no client exists; otherwise it defers to the native client's own
        /// state.
        /// </summary>
        public bool IsStarted()
        {
            if (tCSDK == null)
                return false;
            return tCSDK.IsStarted();
        }

        /// <summary>
        /// The events belong to each instance, while the client is static; they are raised from the
        /// handlers AddEvents registers, which capture the instance that called Start.
        /// </summary>
        public event OnServerStatus OnServerStatusEvent;
        public event OnLogin OnLoginEvent;
        public event OnLogout OnLogoutEvent;
        public event OnStateChanged OnStateChangedEvent;
        public event OnConferenceStart OnConferenceStartEvent;
        public event OnConferenceEnd OnConferenceEndEvent;
        public event OnInvite OnInviteEvent;
        public event OnRecordRequest OnRecordRequestEvent;
        public event OnAccept OnAcceptEvent;
        public event OnReject OnRejectEvent;
        public event OnRejectTimeOut OnRejectTimeOutEvent;
        public event OnUserStatusUpdate OnUserStatusUpdateEvent;
        public event OnChatMessageReceived OnChatMessageReceivedEvent;

        /// <summary>
        /// Maps each listed native presence value onto its TUserPresStatus counterpart; for
        /// example, TCSDKUserPresStatus.Busy2 returns userBusy2.
        /// </summary>
        private TUserPresStatus GetStatus(TCSDKUserPresStatus status)
        {
            switch (status)
            {
                case TCSDKUserPresStatus.Undef:
                    return TUserPresStatus.userUndef;
                case TCSDKUserPresStatus.Online:
                    return TUserPresStatus.userOnline;
                case TCSDKUserPresStatus.Offline:
                    return TUserPresStatus.userOffline;
                case TCSDKUserPresStatus.Unknown:
                    return TUserPresStatus.userUnknown;
                case TCSDKUserPresStatus.Busy:
                    return TUserPresStatus.userBusy;
                case TCSDKUserPresStatus.Busy1:
                    return TUserPresStatus.userBusy1;
                case TCSDKUserPresStatus.Busy2:
                    return TUserPresStatus.userBusy2;
                case TCSDKUserPresStatus.Busy3:
                    return TUserPresStatus.userBusy3;
            }
            // Any value not matched by a case above falls back to userUndef rather than throwing.
            return TUserPresStatus.userUndef;
        }

        public void MuteMicrophone(bool mute)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            tCSDK.MuteMicrophone(mute);
        }

        public void MuteCamera(bool mute)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            tCSDK.MuteCamera(mute);
        }

        public bool IsMicrophoneMuted()
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.IsMicrophoneMuted();
        }

        public bool IsCameraMuted()
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.IsCameraMuted();
        }

        public bool SendChatMessage(string userID, string message)
        {
            if (!IsStarted())
                throw new NullReferenceException("FenvaNoriOS: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            return tCSDK.SendChatMessage(userID, message);
        }
    }
}
