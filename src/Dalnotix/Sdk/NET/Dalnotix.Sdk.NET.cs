using System;

namespace Dalnotix.Sdk.NET
{
	/**
	 * Specifies the possible user statuses.
	 */
	public enum TUserPresStatus
	{
		/**
		 * The user's status is undefined.
		 */
		userUndef = 0,

		/**
		 * The user's status is unknown.
		 */
		userUnknown = 1,

		/**
		 * The user is offline.
		 */
		userOffline = 2,

		/**
		 * The user is online.
		 */
		userOnline = 3,

		/**
		 * The user is busy.
		 */
		userBusy = 4,

		/// <summary>
		/// Values 5 to 7 carry no documented meaning beyond their names; keep the numbers stable,
		/// since the status is passed as this integer value.
		/// </summary>
		userBusy1 = 5,

		userBusy2 = 6,

		userBusy3 = 7
	};

	/**
	 * Callback delegate for the OnServerStatus event.
	 * serverName - Name of the server.
	 * serverPort - Port of the server.
	 */
	public delegate void OnServerStatus(bool connected, string serverName, int serverPort);

	/**
	 * Callback delegate for the OnLogin event.
	 * loggedIn - True if login was successful.
	 * userID - ID of the user (only if loggedIn is true).
	 */
	public delegate void OnLogin(bool loggedIn, string userID);

	/**
	 * Callback delegate for the OnLogout event.
	 */
	public delegate void OnLogout();

	/**
	 * Callback delegate for the OnStateChanged event.
	 */
	public delegate void OnStateChanged();

	/**
	 * Callback delegate for the OnConferenceStart event.
	 */
	public delegate void OnConferenceStart();

	/**
	 * Callback delegate for the OnConferenceEnd event.
	 */
	public delegate void OnConferenceEnd();

	/**
	 * Callback delegate for the OnInvite event.
	 * userID - ID of the user who invites.
	 * userName - Name of the user who invites.
	 */
	public delegate void OnInvite(string userID, string userName);

	/**
	 * Callback delegate for the OnRecordRequest event.
	 * userID - ID of the user who requests to record.
	 * userName - Name of the user who requests to record.
	 */
	public delegate void OnRecordRequest(string userID, string userName);

	/**
	 * Callback delegate for the OnAccept event.
	 * userID - ID of the user who accepted.
	 * userName - Name of the user who accepted.
	 */
	public delegate void OnAccept(string userID, string userName);

	/**
	 * Callback delegate for the OnReject event.
	 * userID - ID of the user who rejected.
	 * userName - Name of the user who rejected.
	 */
	public delegate void OnReject(string userID, string userName);

	/**
	 * Callback delegate for the OnRejectTimeOut event.
	 * userID - ID of the user who rejected because of a timeout.
	 * userName - Name of the user who rejected because of a timeout.
	 */
	public delegate void OnRejectTimeOut(string userID, string userName);

	/**
	 * Callback delegate for the OnUserStatusUpdate event.
	 * userID - ID of the user.
	 * status - Contains the new status.
	 */
	public delegate void OnUserStatusUpdate(string userID, TUserPresStatus status);

	/**
	 * Callback delegate for the OnChatMessageReceived event.
	 * fromUserID - ID of the user who sent the chat message.
	 * fromUserName - Name of the user who sent the chat message.
	 * message - Contains chat message.
	 * toUserID - ID of the user(s) who receive the message.
	 */
	public delegate void OnChatMessageReceived(string fromUserID, string fromUserName, String message, string toUserID);


	/**
	 * Interface Dalnotix SDK class.
	 */
	public interface IFenvaNor
	{
		/**
		 * Initializes SDK and starts working.
		 * This method must be called before all the other SDK methods.
		 */
		void Start();

		/**
		 *  Initializes SDK and starts with the specified server.
		 *  This method must be called before all the other SDK methods.
		 *  serverList - JSON server list data loaded or NULL.
		 */
		void Start(string serverList);

		/**
		 * Stops SDK.
		 */
		void Stop();

		/**
		 * Authorizes user
		 *  user - User name.
		 *  password - User password.
		 *  encryptPassword - True if password needs to be encrypted to MD5.
		 *  enableAutoLogin - True if need try to login when network become online.
		 */
		bool LoginAs(string user, string password, bool encryptPassword, bool enableAutoLogin);

		/**
		 * Logout from system.
		 * 
		 * \return TRUE if call was successful, otherwise FALSE.
		 */
		bool Logout();

		/**
		 * Starts call to the user.
		 *  user - User ID(user@server) or call ID(conference name).
		 */
		bool CallTo(string user);

		/**
		 * Joins to the conference.
		 *  conferenceId - Call ID(conference name).
		 */
		bool JoinConf(string conferenceId);

		/**
		 * Hang up a call.
		 *  forAll - true to reject a call for every caller, from conference for example.
		 */
		bool HangUp(bool forAll);

		/**
		 * Accept or reject incoming call.
		 *  accept - true if accept, false if reject.
		 */
		bool AcceptCall(bool accept);

		/**
		 * Accept or reject request for record.
		 *  accept - true if accept, false if reject.
		 *  userID - User ID(user@server) that sent request.
		 */
		void AcceptRecord(bool accept, string userID);

		/**
		 * Send message to user. Empty userID sends message to all users in room.
		 *  userID(user@server).
		 *  message - Chat message.
		 */
		bool SendChatMessage(string userID, string message);

		/**
		 * Parses protocol link.
		 *  cmd - Protocol link.
		 */
		void ParseProtocolLink(string cmd);

		/**
		 * Login The schedule
		 */
		void ScheduleLoginAs(string login, string password, bool encryptPassword, string callToUser, bool autoClose, bool loginTemp, bool loginForce, string domain, string serversList, bool isPublic);

		/**
		 *  Gets current user ID.
		 */
		string GetMyId();

		/**
		 *  Gets current user name.
		 */
		string GetMyName();

		/**
		 *  Returns TRUE if SDK is started.
		 */
		bool IsStarted();

		/**
		 *  Returns TRUE if connected to a server.
		 */
		bool IsConnectedToServer();

		/**
		 *  Returns TRUE if user is logged in.
		 */
		bool IsLoggedIn();

		/**
		 *  Returns TRUE if joined to the conference.
		 */
		bool IsInConference();

		/**
		 *  Returns TRUE if microphone is muted.
		 */
		bool IsMicrophoneMuted();

		/**
		 *  Returns TRUE if video is muted.
		 */
		bool IsCameraMuted();

		/**
		 * Mute microphone.
		 *  mute - true to disable a microphone and false to enable the microphone.
		 */
		void MuteMicrophone(bool mute);

		/**
		 * Mute camera.
		 *  mute - true to disable a camera and false to enable the camera.
		 */
		void MuteCamera(bool mute);

		/**
		 * Get presence user status.
		 *  user - user@server
		 */
		TUserPresStatus GetUserStatus(string user);

		// Events

		event OnServerStatus OnServerStatusEvent;
		/// <summary>
		/// userID is meaningful only when loggedIn is true.
		/// </summary>
		event OnLogin OnLoginEvent;
		event OnLogout OnLogoutEvent;
		/// <summary>
		/// Carries no arguments; read the new state through IsStarted, IsConnectedToServer,
		/// IsLoggedIn and IsInConference.
		/// </summary>
		event OnStateChanged OnStateChangedEvent;
		event OnConferenceStart OnConferenceStartEvent;
		event OnConferenceEnd OnConferenceEndEvent;
		/// <summary>
		/// Answer the invite with AcceptCall.
		/// </summary>
		event OnInvite OnInviteEvent;
		/// <summary>
		/// Answer with AcceptRecord, passing the userID received here.
		/// </summary>
		event OnRecordRequest OnRecordRequestEvent;
		event OnAccept OnAcceptEvent;
		event OnReject OnRejectEvent;
		event OnRejectTimeOut OnRejectTimeOutEvent;
		/// <summary>
		/// status is one of the TUserPresStatus values; GetUserStatus returns the same type when
		/// polled.
		/// </summary>
		event OnUserStatusUpdate OnUserStatusUpdateEvent;
		/// <summary>
		/// toUserID refers to the SendChatMessage rule, where an empty userID sends to everyone in
		/// the room.
		/// </summary>
		event OnChatMessageReceived OnChatMessageReceivedEvent;
	}
}
