/*
 * Tracks active sessions by ID and expires idle ones. CreateSessionID draws random 16-digit IDs
 * and reserves them in a temporary dictionary until RemoveFromDuplicateSessionList releases them.
 * Add registers a session and starts a periodic timer when the first one arrives. On each tick,
 * Heart asks EventSessionConfirm about every session idle for at least the interval, drops the
 * ones the handler rejects, and stops the timer once none remain. Touch resets a session's idle
 * clock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Threading;
using System.Security.Cryptography;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using SequenceScanIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
	internal class SessionConrirmEventArgs : EventArgs
	{
		public string SessionID;
		public string ApplicationNo;

		public SessionConrirmEventArgs(string sessionID, string applicationNo)
		{
			SessionID = sessionID;
			ApplicationNo = applicationNo;
		}
	}

	/// <summary>
	/// セッション管理機能クラス
	/// </summary>
	internal class SessionManager : IDisposable
	{
		#region variable definitions

		private const String CONFIRM_SESSION_TIMER_IS_INVALID = "The parameter of ConfirmSessionTimer is invalid value in SessionSetting." ;
		private const String SESSIONID_IS_INVALID = "The session ID is invalid value." ;
		private const String SESSIONID_IS_ALREADY_REGIST = "The session ID is already registered." ;
        private const String SESSIONID_UN_AVAILABLE = "Server Busy, unable to create new Session.";

		public event SessionConfirmEventHandler EventSessionConfirm;
		private Dictionary<string, SessionData> m_SessionDataDictionary;
		/// <summary>
		/// Holds both the timer period and the idle threshold, in milliseconds. The value -1 equals
		/// Timeout.Infinite, so in that case StartSessionTimer never schedules a tick.
		/// </summary>
		private long m_IntervalTime;

        private Timer m_Timer;

        /// <summary>
        /// IDs handed out by CreateSessionID and not yet released. Keys are the IDs and values are
        /// empty strings.
        /// </summary>
        public IDictionary m_TempSessionDictionary;

        /// <summary>
        /// One cryptographic random source shared by all instances.
        /// </summary>
        private static readonly RandomNumberGenerator s_SessionIdRandom = new RNGCryptoServiceProvider();
		#endregion


        #region other pivate methods
		private SessionManager()
		{
			m_SessionDataDictionary = new Dictionary<string, SessionData>();
			m_IntervalTime = -1;
			// Created stopped; Add and Remove start and stop it as the session count moves between
			// zero and one.
			m_Timer = new Timer(new TimerCallback(Heart), null, Timeout.Infinite, Timeout.Infinite);
            m_TempSessionDictionary = new Dictionary<string, string>();
		}

       

		/// <summary>
		/// Bytes 250 to 255 are redrawn so that each digit comes from exactly 25 byte values and
		/// digits stay uniform. For example, byte 247 gives '7' and byte 252 is discarded.
		/// </summary>
		private static string NewSessionIdValue()
		{
			StringBuilder sessionId = new StringBuilder(16);
			byte[] buffer = new byte[1];
			while (sessionId.Length < 16)
			{
				s_SessionIdRandom.GetBytes(buffer);
				if (buffer[0] < 250)
				{
					sessionId.Append((char)('0' + (buffer[0] % 10)));
				}
			}
			return sessionId.ToString();
		}

		void StartSessionTimer()
		{
			// The due time equals the period, so the first check comes one interval after the
			// first session is added.
			m_Timer.Change(m_IntervalTime, m_IntervalTime);
		}

		void StopSessionTimer()
		{
			m_Timer.Change(Timeout.Infinite, Timeout.Infinite);
		}


		/// <summary>
		/// Runs on a thread-pool thread. It loops over a copy of the values so that removing
		/// entries inside the loop does not break the enumeration.
		/// </summary>
		void Heart(Object state)
		{
			if (m_SessionDataDictionary.Count == 0) {
				return;
			}

			lock(((ICollection)m_SessionDataDictionary).SyncRoot) {
				foreach(SessionData sessionData in new List<SessionData>(m_SessionDataDictionary.Values)) {
					if (sessionData.IsElapsed(m_IntervalTime)) {
						// A handler returning true keeps the session but does not reset its access
						// time, so it is asked again on every later tick until touched.
						if (!EventSessionConfirm(this, new SessionConrirmEventArgs(sessionData.SessionID, sessionData.ApplicationNo))) {
							//delete if not online
							m_SessionDataDictionary.Remove(sessionData.SessionID);
							if (m_SessionDataDictionary.Count == 0) {
								StopSessionTimer();
							}
						}
					}
				}
			}
		}

		#endregion
		#region public methods

		public SessionManager(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.SessionSetting session)
			:this()
		{
			// A null setting leaves the interval at -1, which disables idle checks.
			if (session != null) 
			{
                // Zero disables checking, and any other value below 1000 throws, negatives
                // included. For example, 500 throws while 0 and 1000 are accepted.
                if (session.ConfirmSessionTimer != 0L && session.ConfirmSessionTimer< 1000)
				{
					throw new SDKLibraryException(CONFIRM_SESSION_TIMER_IS_INVALID);
				}
				if (session.ConfirmSessionTimer == 0) {
					m_IntervalTime = -1;
				}
				else {
					m_IntervalTime = session.ConfirmSessionTimer;
				}
			}
		}

		/// <summary>
		/// Tries at most 1000 random IDs, skipping any that are registered or already reserved. It
		/// reserves and returns the first free one and throws when every attempt collides.
		/// </summary>
		public string CreateSessionID() 
		{

            lock (m_TempSessionDictionary.SyncRoot)
            {

                int iCounter = 1;
                while (iCounter++ <= 1000)
                {
                    StringBuilder sessionId = new StringBuilder(NewSessionIdValue(), 16);
                    if ((Exists(sessionId.ToString()) == false) && !m_TempSessionDictionary.Contains(sessionId.ToString()))
                    {
                        //Add entry with value in session cache
                        m_TempSessionDictionary.Add(sessionId.ToString(), "");
                        return sessionId.ToString();
                    }
                }
                throw new SDKLibraryException(SESSIONID_UN_AVAILABLE);
            }
		}

        /// <summary>
        /// Releases a reservation made by CreateSessionID. An unknown ID is ignored, but a null one
        /// throws.
        /// </summary>
        public void RemoveFromDuplicateSessionList(String sessionID)
        {
            lock (m_TempSessionDictionary.SyncRoot)
            {
                m_TempSessionDictionary.Remove(sessionID.ToString());
            }
        }

        public bool Exists(string sessionID) {
			lock(((ICollection)m_SessionDataDictionary).SyncRoot) {
				if (m_SessionDataDictionary.ContainsKey(sessionID)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Rejects a null or empty ID and an already-registered ID. Reservations in the temporary
		/// dictionary are not consulted here.
		/// </summary>
		public void Add(string sessionID, string applicationNo, Hashtable sessionInfoData) {
			if ((sessionID == null) || (sessionID.Length == 0)) {
				throw new SDKLibraryException(SESSIONID_IS_INVALID);
			}
			lock(((ICollection)m_SessionDataDictionary).SyncRoot) {
			if (Exists(sessionID) == true) {
				throw new SDKLibraryException(SESSIONID_IS_ALREADY_REGIST);
			}
			m_SessionDataDictionary.Add(sessionID, new SessionData(sessionID, applicationNo, sessionInfoData));
			// A count of 1 marks the empty-to-one transition, the only point where the timer
			// starts.
			if (m_SessionDataDictionary.Count == 1) {
				StartSessionTimer();
			}
			}
		}


		/// <summary>
		/// An unknown ID is ignored, and removing the last session stops the timer.
		/// </summary>
		public void Remove(string sessionID) {
			lock(((ICollection)m_SessionDataDictionary).SyncRoot) {
				if (m_SessionDataDictionary.ContainsKey(sessionID)) {
					m_SessionDataDictionary.Remove(sessionID);
					if (m_SessionDataDictionary.Count == 0) {
						StopSessionTimer();
					}
				}
			}
		}

		/// <summary>
		/// Empties the session's table in place and keeps the session registered.
		/// </summary>
		public void RemoveSessionInfoData(string sessionID) {
			lock(((ICollection)m_SessionDataDictionary).SyncRoot) {
				if (m_SessionDataDictionary.ContainsKey(sessionID)) {
					if (m_SessionDataDictionary[sessionID].SessionInfoData != null) {
						m_SessionDataDictionary[sessionID].SessionInfoData.Clear();
					}
				}
			}
		}

		/// <summary>
		/// Returns a shallow copy, so adding or removing keys on the result leaves the stored table
		/// unchanged. Returns null for an unknown ID.
		/// </summary>
		public Hashtable GetSessionInfoData(string sessionID) {
			lock(((ICollection)m_SessionDataDictionary).SyncRoot)
            {
				if (m_SessionDataDictionary.ContainsKey(sessionID)) {
					SessionData sessionData = m_SessionDataDictionary[sessionID];
					return (Hashtable)sessionData.SessionInfoData.Clone();
				}
			}
			return null;
		}

		/// <summary>
		/// Stores the caller's table instance itself rather than a copy, and returns false for an
		/// unknown ID.
		/// </summary>
		public bool ChangeSessionInfoData(string sessionID, Hashtable sessionInfoData) {
			lock(((ICollection)m_SessionDataDictionary).SyncRoot) {
				if (m_SessionDataDictionary.ContainsKey(sessionID)) {
					SessionData sessionData = m_SessionDataDictionary[sessionID];
					sessionData.SessionInfoData = sessionInfoData;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Postpones this session's next confirmation until a full interval has passed again.
		/// </summary>
		public void Touch(string sessionID) {
			lock(((ICollection)m_SessionDataDictionary).SyncRoot) {
				if (m_SessionDataDictionary.ContainsKey(sessionID)) {
					SessionData sessionData = m_SessionDataDictionary[sessionID];
					sessionData.Touch();
				}
			}
		}

		/// <summary>
		/// Disposing the timer prevents further ticks, and the registered sessions are dropped
		/// without confirmation.
		/// </summary>
		public void Dispose() {
			m_Timer.Dispose();
			m_SessionDataDictionary.Clear();
		}

        


		#endregion
	}

	/// <summary>
	/// Holds one session's record. Its last access time is set at construction and changes only
	/// through Touch.
	/// </summary>
	internal class SessionData 
	{
		private string m_SessionID;
		private string m_ApplicationNo;
		private Hashtable m_SessionInfoData;
		private DateTime m_LastAccessDateTime;

		private SessionData() 
		{
			m_LastAccessDateTime = DateTime.Now;
		}

		public SessionData(string sessionID, string applicationNo, Hashtable sessionInfoData) 
			: this()
		{
			m_SessionID = sessionID;
			m_ApplicationNo = applicationNo;
			m_SessionInfoData = sessionInfoData;
		}

		/// <summary>
		/// True once the last access is at least elapsedTime milliseconds old. For example, a last
		/// access at 10:00:00 with 5000 is elapsed from 10:00:05 onward.
		/// </summary>
		public bool IsElapsed(long elapsedTime) {
			if (m_LastAccessDateTime.AddMilliseconds(Convert.ToDouble(elapsedTime)).CompareTo(DateTime.Now) <= 0) {
				return true;
			}
			return false;
		}

		public void Touch() {
			m_LastAccessDateTime = DateTime.Now;
		}

		public string SessionID
		{
			get { return m_SessionID; }
		}

		internal string ApplicationNo 
		{
			get { return m_ApplicationNo; }
			set { m_ApplicationNo = value; }
		}

		public Hashtable SessionInfoData
		{
			get { return m_SessionInfoData; }
			set { m_SessionInfoData = value; }
		}
	}

}
