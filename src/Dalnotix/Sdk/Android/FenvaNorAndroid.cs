/*
 * Bridges the Android DalnoTix client library to the shared IFenvaNor interface. Commands check
 * that the library has started and then pass straight through to its managers. Library callbacks
 * come back on the listener methods and are re-raised as .NET events through the stored activity's
 * RunOnUiThread. The static activity, application and button fields are shared by every instance,
 * so Init and AddCustomButtons set state for all of them. The expected order is Init, optionally
 * AddCustomButtons, then Start or Start(serverList), then commands, and Stop last.
 */
using System;
using Android.App;
using Android.Content;
using Com.Dalnotix.Sdk;
using static Com.Dalnotix.Sdk.IDalnoTixListener;
using Com.Dalnotix.Sdk.Presentation.Views;
using Dalnotix.Sdk.NET;

namespace Dalnotix.Sdk.Android
{
    /// <summary>
    /// Adapter between the Android client library and the shared IFenvaNor interface; it
    /// registers itself as the library's listener and re-raises each callback as a .NET event on
    /// the UI thread. Init must run before any callback arrives, since every callback goes through
    /// the static activity.
    /// </summary>
    public class FenvaNorAndroid : Java.Lang.Object,
            ILoginEventsCallback,
            IChatEventsCallback,
            IConferenceEventsCallback,
            IUserStatusEventsCallback,
            IServerStatusEventsCallback,
            IFenvaNor
    {

        /// <summary>
        /// Refreshed from the activity on each GetDalnoTixAppContext call, so it follows whichever
        /// activity Init stored last.
        /// </summary>
        private static Context context;

        /// <summary>
        /// Set only by Init; every callback posts to this activity's UI thread, so callbacks need
        /// Init to have run first.
        /// </summary>
        private static Activity activity;

        /// <summary>
        /// Taken from the activity in Init and registered with the library there.
        /// </summary>
        private static Application application;

        /// <summary>
        /// Static so that buttons set before Start are applied by whichever instance starts; a
        /// later AddCustomButtons replaces the array rather than merging into it.
        /// </summary>
        private static TCExtraButton[] extraButtons;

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
        /// Reads the application context from the activity stored by Init, so calling it before
        /// Init dereferences a null activity and throws.
        /// </summary>
        public static Context GetDalnoTixAppContext()
        {
            context = activity.ApplicationContext;
            return context;
        }

        /// <summary>
        /// Every command below repeats this guard, which throws until the library reports it has
        /// started, so no call reaches an unstarted manager.
        /// </summary>
        public bool AcceptCall(bool accept)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ConferenceManager.AcceptCall(accept);
        }

        public void AcceptRecord(bool accept, string userID)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            FenvaNor.ConferenceManager.AcceptRecord(accept, userID);
        }

        public bool CallTo(string user)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ConferenceManager.CallTo(user);
        }

        public string GetMyId()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ContactsManager.MyId;
        }


        public string GetMyName()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ContactsManager.MyName;
        }


        /// <summary>
        /// Besides returning the mapped status, this also raises OnUserStatusUpdateEvent on the UI
        /// thread through OnUserStatusUpdate, so handlers see the same status that the caller
        /// receives.
        /// </summary>
        public TUserPresStatus GetUserStatus(string user)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            Com.VC.Data.Enums.PresenceStatus status = FenvaNor.ContactsManager.GetUserStatus(user);
            // The event is only posted here, so it runs after this method has returned if the
            // caller is already on the UI thread.
            OnUserStatusUpdate(user, status);
            return GetStatus(status);
        }


        public bool HangUp(bool forAll)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ConferenceManager.Hangup(forAll);
        }


        public bool IsConnectedToServer()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ServerManager.IsConnectedToServer;
        }

        public bool IsInConference()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ConferenceManager.IsInConference;
        }

        public bool IsLoggedIn()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ServerManager.IsLoggedIn;
        }

        public bool JoinConf(string conferenceId)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ConferenceManager.JoinConf(conferenceId);
        }


        /// <summary>
        /// Returns the library's result for the login request; the outcome of the login itself
        /// arrives later through OnLogin.
        /// </summary>
        public bool LoginAs(string user, string password, bool encryptPassword, bool enableAutoLogin)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ServerManager.LoginAs(user, password, encryptPassword, enableAutoLogin);
        }


        public bool Logout()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.ServerManager.Logout();
        }


        public void ParseProtocolLink(string cmd)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            FenvaNor.VisicallManager.ParseProtocolLink(cmd);
        }


        /// <summary>
        /// All ten arguments are forwarded unchanged, in the same order, to the library's
        /// ScheduleLoginAs.
        /// </summary>
        public void ScheduleLoginAs(string login, string password, bool encryptPassword, string callToUser, bool autoClose, bool loginTemp, bool loginForce, string domain, string serversList, bool isPublic)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            FenvaNor.ServerManager.ScheduleLoginAs(login, password, encryptPassword, callToUser, autoClose, loginTemp, loginForce, domain, serversList, isPublic);
        }
        /// <summary>
        /// Must run before Start and before any callback can fire. A second call replaces the
        /// stored activity and registers its application again.
        /// </summary>
        public static void Init(Activity a)
        {
            if (a != null)
            {
                activity = a;
                application = activity.Application;
                FenvaNor.Instance.RegisterApp(application);
                // Hands the library the Java class of the given activity rather than the instance
                // itself.
                FenvaNor.Instance.FallbackActivity = activity.Class;
            }
            else
                throw new ArgumentNullException("FenvaNorAndroid", "Activity can not be null, DalnoTix SDK cannot init");
        }

        /// <summary>
        /// Maps library presence values onto TUserPresStatus one by one. For example, VipPublic
        /// becomes userBusy2 and Logoff becomes userOffline, while any value without its own branch
        /// falls through to userUndef, the same as Undefined.
        /// </summary>
        private TUserPresStatus GetStatus(Com.VC.Data.Enums.PresenceStatus status)
        {
            if (status == Com.VC.Data.Enums.PresenceStatus.Busy)
            {
                return TUserPresStatus.userBusy;
            }
            else if (status == Com.VC.Data.Enums.PresenceStatus.Public)
            {
                return TUserPresStatus.userBusy1;
            }
            else if (status == Com.VC.Data.Enums.PresenceStatus.VipPublic)
            {
                return TUserPresStatus.userBusy2;
            }
            else if (status == Com.VC.Data.Enums.PresenceStatus.Multihost)
            {
                return TUserPresStatus.userBusy3;
            }
            else if (status == Com.VC.Data.Enums.PresenceStatus.Undefined)
            {
                return TUserPresStatus.userUndef;
            }
            else if (status == Com.VC.Data.Enums.PresenceStatus.Online)
            {
                return TUserPresStatus.userOnline;
            }
            else if (status == Com.VC.Data.Enums.PresenceStatus.Logoff)
            {
                return TUserPresStatus.userOffline;
            }
            else if (status == Com.VC.Data.Enums.PresenceStatus.Invalid)
            {
                return TUserPresStatus.userUnknown;
            }
            else
            {
                return TUserPresStatus.userUndef;
            }
        }

        /// <summary>
        /// Requires a started library, so calling Stop twice throws on the second call.
        /// </summary>
        public void Stop()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            // The listener is removed before the library stops, so no callback is delivered to
            // this instance during or after shutdown.
            if (this != null)
                FenvaNor.Instance.RemoveDalnotixListener(this);
            else
                throw new ArgumentNullException("FenvaNorAndroid", "DalnoTix SDK has not initialized yet");
            FenvaNor.Instance.Stop();
        }

        /// <summary>
        /// Starts the library and only then registers this instance as its listener, so callbacks
        /// raised during startup itself are not received here.
        /// </summary>
        public void Start()
        {
            if (this != null)
            {
                FenvaNor.Instance.Start(true);
                FenvaNor.Instance.AddDalnotixListener(this);
                // Buttons apply only if AddCustomButtons ran before this call; buttons added after
                // Start are stored but not pushed until the next Start.
                if (extraButtons != null && extraButtons.Length > 0)
                {
                    FenvaNor.ExtraButtonController.SetNewExtraButtons(extraButtons);
                }
            }
            else
                throw new ArgumentNullException("FenvaNorAndroid", "DalnoTix SDK has not initialized yet");

        }

        /// <summary>
        /// Same sequence as Start(), except that the server list string is passed to the library's
        /// start call.
        /// </summary>
        public void Start(string serverList)
        {
            if (this != null)
            {
                FenvaNor.Instance.Start(serverList, true);
                FenvaNor.Instance.AddDalnotixListener(this);
                if (extraButtons != null && extraButtons.Length > 0)
                {
                    FenvaNor.ExtraButtonController.SetNewExtraButtons(extraButtons);
                }
            }
            else
                throw new ArgumentNullException("FenvaNorAndroid", "DalnoTix SDK has not initialized yet");

        }

        #region events
        /// <summary>
        /// Every callback in this region posts to the UI thread. The event field is read when the
        /// posted action runs, not when the callback arrives, so a handler added in between still
        /// receives it.
        /// </summary>
        public void OnAccept(string userID, string userName)
        {
            activity.RunOnUiThread(() => OnAcceptEvent?.Invoke(userID, userName));
        }

        public void OnChatMessageReceived(string fromUserID, string fromUserName, string message, string toUserID)
        {
            activity.RunOnUiThread(() => OnChatMessageReceivedEvent?.Invoke(fromUserID, fromUserName, message, toUserID));
        }

        public void OnConferenceEnd()
        {
            activity.RunOnUiThread(() => OnConferenceEndEvent?.Invoke());
        }

        public void OnConferenceStart()
        {
            activity.RunOnUiThread(() => OnConferenceStartEvent?.Invoke());
        }

        public void OnInvite(string userID, string userName)
        {
            activity.RunOnUiThread(() => OnInviteEvent?.Invoke(userID, userName));

        }

        public void OnRecordRequest(string userID, string userName)
        {
            activity.RunOnUiThread(() => OnRecordRequestEvent?.Invoke(userID, userName));
        }

        /// <summary>
        /// loggedIn carries the outcome of the login attempt and is passed through unchanged with
        /// the user ID.
        /// </summary>
        public void OnLogin(bool loggedIn, string userID)
        {
            activity.RunOnUiThread(() => OnLoginEvent?.Invoke(loggedIn, userID));
        }

        public void OnLogout()
        {
            activity.RunOnUiThread(() => OnLogoutEvent?.Invoke());
        }

        public void OnReject(string userID, string userName)
        {
            activity.RunOnUiThread(() => OnRejectEvent?.Invoke(userID, userName));
        }

        /// <summary>
        /// The library's OnRejectTimeout is surfaced as OnRejectTimeOutEvent, spelled with a
        /// capital O.
        /// </summary>
        public void OnRejectTimeout(string userID, string userName)
        {
            activity.RunOnUiThread(() => OnRejectTimeOutEvent?.Invoke(userID, userName));
        }

        /// <summary>
        /// Handlers receive no arguments, so the library state passed to this callback does not
        /// reach them.
        /// </summary>
        public void OnStateChanged(Com.VC.Jnilib.FSM.State state)
        {
            activity.RunOnUiThread(() => OnStateChangedEvent?.Invoke());
        }

        public void OnServerStatus(bool connected, string serverName, int serverPort)
        {
            activity.RunOnUiThread(() => OnServerStatusEvent?.Invoke(connected, serverName, serverPort));
        }

        /// <summary>
        /// Converts the library status through GetStatus before raising the event, so handlers only
        /// ever see TUserPresStatus values.
        /// </summary>
        public void OnUserStatusUpdate(string userID, Com.VC.Data.Enums.PresenceStatus status)
        {
            activity.RunOnUiThread(() => OnUserStatusUpdateEvent?.Invoke(userID, GetStatus(status)));
        }

        /// <summary>
        /// Walks the whole contact list on the UI thread and raises one status update per contact.
        /// Each update is posted again, so all of them run after this loop finishes.
        /// </summary>
        public void OnContactListUpdate()
        {
            activity.RunOnUiThread(() =>
            {
                foreach (var contact in FenvaNor.ContactsManager.Users)
                {
                    OnUserStatusUpdate(contact.Id, contact.Status);
                }
            });
        }

        public void OnConferencePasswordRequired(string conferenceId)
        {
        }

        public void OnConferenceWrongPassword(string conferenceId)
        {
        }
        #endregion

        /// <summary>
        /// Only stores the array; Start is what hands it to the library. Both a null array and an
        /// empty one throw ArgumentNullException.
        /// </summary>
        public static void AddCustomButtons(TCExtraButton[] extraButtons)
        {
            if (extraButtons != null && extraButtons.Length > 0)
            {
                FenvaNorAndroid.extraButtons = extraButtons;
            }
            else
                throw new ArgumentNullException(nameof(extraButtons));
        }

        /// <summary>
        /// The only command without the started guard, so callers can check it before issuing any
        /// other command.
        /// </summary>
        public bool IsStarted()
        {
            return FenvaNor.IsStarted;
        }

        /// <summary>
        /// The device commands below use the same started guard and pass through to the library's
        /// audio and video controllers.
        /// </summary>
        public void MuteMicrophone(bool mute)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            FenvaNor.AudioDeviceController.MuteMicrophone(mute);
        }

        public void MuteCamera(bool mute)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            FenvaNor.VideoDeviceController.MuteCamera(mute);
        }

        public bool IsMicrophoneMuted()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.AudioDeviceController.IsMicrophoneMuted;
        }

        public bool IsCameraMuted()
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            return FenvaNor.VideoDeviceController.IsCameraMuted;
        }

        /// <summary>
        /// Returns true whenever the library's SendChatMessage returns without throwing; no result
        /// from the library is examined.
        /// </summary>
        public bool SendChatMessage(string userID, string message)
        {
            if (!FenvaNor.IsStarted)
            {
                throw new NullReferenceException("FenvaNorAndroid: MAUI sdk not started yet. Please run Start() or Start(server List) before executing any sdk command.");
            }
            FenvaNor.ChatManager.SendChatMessage(userID, message);
            return true;
        }
    }
}
