namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    using System.Collections;
    using System.Threading;
    using System;
    using System.Text;
    using System.Globalization;

    using SDKLibraryException = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException;

    /// <summary>
    /// Encapsulates the SessionConrirmEvent data that a DataEvent occurred.
    /// </summary>
    /// <remarks>This type is the type of the argument that passes to an event handler.</remarks>
    internal class SessionConrirmEventArgs : EventArgs
    {
        /// <summary>
        /// Session ID
        /// </summary>
        public string SessionID;

        /// <summary>
        /// Application No.
        /// </summary>
        public string ApplicationNo;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="applicationNo">Application No.</param>
        public SessionConrirmEventArgs(string sessionID, string applicationNo)
        {
            this.SessionID = sessionID;
            this.ApplicationNo = applicationNo;
        }
    }

    /// <summary>
    /// This type presents a delegate for an event handler.
    /// </summary>
    /// <param name="sender">argument that an event was issued</param>
    /// <param name="e">argument that an event was issued</param>
    /// <remarks>
    /// This type is type of a user definition specifies to an event handler.
    /// One delegate must be declared per event, so that it corresponds to all the related eventhandlers.
    /// </remarks>
    internal delegate bool SessionConfirmEventHandler(object sender, SessionConrirmEventArgs e);


    /// <summary>
    /// Session Management Class
    /// </summary>
    internal class SessionManager : IDisposable 
    {

        #region Event of Post request to Application
        /// <summary>
        /// EventSessionConfirm event
        /// </summary>
        public event SessionConfirmEventHandler EventSessionConfirm;
        #endregion Event of Post request to Application

        #region Message constant
        private const string CONFIRM_SESSION_TIMER_IS_INVALID = "The parameter of ConfirmSessionTimer is invalid value in SessionSetting.";
        private const string SESSIONID_IS_INVALID = "The session ID is invalid value.";
        private const string SESSIONID_IS_ALREADY_REGIST = "The session ID is already registered.";
        #endregion Message constant

        #region Member variable
        /// <summary>
        /// List that stores the session data
        /// </summary>
        private ArrayList m_SessionDataList;

        /// <summary>
        /// Session interval timer value
        /// </summary>
        private long m_IntervalTime;

        /// <summary>
        /// The time-out timer value
        /// </summary>
        private System.Threading.Timer m_Timer;

        /// <summary>
        /// Last issued session ID
        /// </summary>
        private string m_LastSessionID;
        #endregion Member variables

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        private SessionManager()
        {
            // The list is wrapped as synchronized, but every loop over it still locks SyncRoot,
            // because enumerating is not made thread-safe by the wrapper.
            this.m_SessionDataList = ArrayList.Synchronized(new ArrayList());
            // An interval of -1 means the session timer never fires, which is also the value used
            // when no settings are given.
            this.m_IntervalTime = -1;
            // The timer is created stopped and is started only when the first session is added.
            this.m_Timer = new System.Threading.Timer(new System.Threading.TimerCallback(Heart), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            // The first ID created is compared against "0", so any generated ID passes on the
            // first try.
            this.m_LastSessionID = "0";
        }

        /// <summary>
        /// Constructor(Parameter session confirm timer)
        /// </summary>
        /// <param name="session">Session setting message</param>
        /// <remarks>Exception of timer range is added to default constructor</remarks>
        public SessionManager(
            IF.DeviceCommunicationSettingNS.SessionSetting session) :this()
        {
            // With null settings the interval stays at -1, so session timeouts are off.
            if (session != null)
            {
                // Zero turns the timer off; any other value must be at least 1000 ms. For example,
                // 500 throws and 1500 is accepted.
                if ((session.ConfirmSessionTimer != 0) && (session.ConfirmSessionTimer < 1000))
                {
                    throw new SDKLibraryException(CONFIRM_SESSION_TIMER_IS_INVALID);
                }
                if (session.ConfirmSessionTimer == 0)
                {
                    this.m_IntervalTime = -1;
                }
                else
                {
                    this.m_IntervalTime = session.ConfirmSessionTimer;
                }
            }
        }
        #endregion Constructor

        #region Method
        /// <summary>
        /// Generate the the session ID
        /// </summary>
        /// <returns>Session ID</returns>
        public string CreateSessionID()
        {
            string createdID;
            // The lock is taken on this manager instance, which does not change between calls.
            lock (this)
            {
                // The timestamp part has 13 digits, from month down to milliseconds; the 16 passed
                // in is only the builder's starting capacity.
                string sessionID = new StringBuilder(DateTime.Now.ToString("MMddHHmmssfff"), 16).ToString();
                // If no counter can follow the last ID (the clock went back, or 999 IDs in one
                // millisecond), the last ID plus one is taken, so IDs stay unique.
                if (String.Compare(sessionID + "999", this.m_LastSessionID, false, CultureInfo.InvariantCulture) <= 0)
                {
                    m_LastSessionID = (Int64.Parse(this.m_LastSessionID, CultureInfo.InvariantCulture) + 1L).ToString("0000000000000000", CultureInfo.InvariantCulture);
                    return m_LastSessionID;
                }

                int iCount = 1;
                while (true)
                {
                    // A three-digit counter is appended, so an ID has 16 characters. For example,
                    // "0102030405006" becomes "0102030405006001".
                    StringBuilder makeID = new StringBuilder(sessionID).Append(iCount.ToString("000"));
                    // The ordinal comparison keeps each ID strictly greater than the last one, so
                    // two calls within the same millisecond get counters 001 and 002.
                    if (String.Compare(makeID.ToString(), this.m_LastSessionID, false, CultureInfo.InvariantCulture) > 0)
                    {
                        m_LastSessionID = makeID.ToString();
                        createdID = m_LastSessionID;
                        break;
                    }
                    iCount++;
                }
            }
            return createdID;
        }

        /// <summary>
        /// judge existence of the session information
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <returns>The result of viewing(true:Exists)</returns>
        public bool Exists(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in this.m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        
        /// <summary>
        /// Add the session to the session management table
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="applicationNo">Application No.</param>
        /// <param name="sessionInfoData">Session information hashtable</param>
        public int Add(string sessionID, string applicationNo, System.Collections.Hashtable sessionInfoData)
        {
            // A null or empty ID is rejected before any lookup.
            if ((sessionID == null) || (sessionID.Length == 0))
            {
                throw new SDKLibraryException(SESSIONID_IS_INVALID);
            }
            // The duplicate check and the Add that follows are separate steps, not one atomic step
            // under a shared lock.
            if (this.Exists(sessionID))
            {
                throw new SDKLibraryException(SESSIONID_IS_ALREADY_REGIST);
            }
            // ArrayList.Add returns the new item's index, so 0 means the list was empty and the
            // timer has to be started.
            int iCount = this.m_SessionDataList.Add(new SessionData(sessionID, applicationNo, sessionInfoData));
            if (iCount == 0)
            {
                this.StartSessionTimer();
            }
            return iCount;
        }

        /// <summary>
        /// Delete the session from the session management table
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void Remove(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in this.m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        // The loop breaks right after removing an entry, so the enumerator is
                        // never advanced over the changed list.
                        this.m_SessionDataList.Remove(sessionData);
                        if (this.m_SessionDataList.Count == 0)
                        {
                            // The timer is stopped once the last session is gone, so Heart does
                            // not run on an empty table.
                            this.StopSessionTimer();
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clear session information
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void RemoveSessionInfoData(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in this.m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        sessionData.SessionInfoData.Clear();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Acquire the session information
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <returns>Session information hashtable</returns>
        public System.Collections.Hashtable GetSessionInfoData(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in this.m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        // A shallow copy is returned, so adding or removing keys in it does not
                        // change the stored table.
                        return (Hashtable)sessionData.SessionInfoData.Clone();
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Change the session information
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="sessionInfoData">Session information hashtable</param>
        /// <returns>Result of the return(true:Normal event)</returns>
        public bool ChangeSessionInfoData(string sessionID, System.Collections.Hashtable sessionInfoData)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in this.m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        // The caller's table is stored by reference, not copied.
                        sessionData.SessionInfoData = sessionInfoData;
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Update the time to refer to the session
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void Touch(string sessionID)
        {
            lock (this.m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in this.m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        sessionData.Touch();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Start the time-out timer
        /// </summary>
        private void StartSessionTimer()
        {
            // The same value is used as both the first delay and the period, so each check runs
            // one interval after the last. With the interval at -1 this call leaves the timer
            // stopped.
            this.m_Timer.Change(this.m_IntervalTime, this.m_IntervalTime);
        }

        /// <summary>
        /// Stop the time-out timer
        /// </summary>
        private void StopSessionTimer()
        {
            // A value of -1 for both the delay and the period disables the timer without disposing
            // of it.
            this.m_Timer.Change(-1, -1);
        }

        /// <summary>
        /// Track the session of the number of seconds specified
        /// </summary>
        /// <param name="state">Connection status</param>
        private void Heart(object state)
        {
            if (this.m_SessionDataList.Count == 0)
            {
                return;
            }
            // The index moves forward only when an entry is kept; after a removal, the same index
            // points at the next entry.
            for (int i = 0; ; )
            {
                // The lock is taken again on every pass, so other threads can change the list
                // between checks.
                lock (this.m_SessionDataList.SyncRoot)
                {
                    if (i >= this.m_SessionDataList.Count)
                    {
                        break;
                    }
                    SessionData sessionData = (SessionData)this.m_SessionDataList[i];
                    if ((sessionData).IsElapsed(this.m_IntervalTime))
                    {
                            // The handler decides the outcome: true keeps the session, false
                            // removes it. With no handler attached the event is null and calling
                            // it throws.
                            if (this.EventSessionConfirm(this, new SessionConrirmEventArgs(sessionData.SessionID, sessionData.ApplicationNo)))
                        {
                            i++;
                        }
                        else
                        {
                                this.m_SessionDataList.Remove(sessionData);
                            if (this.m_SessionDataList.Count == 0)
                            {
                                this.StopSessionTimer();
                            }
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }
        #endregion Method

        #region IDisposable member
        /// <summary>
        /// release resource that session management class hold
        /// </summary>
        public void Dispose()
        {
            // The timer is disposed before the list is cleared, so no Heart callback is started
            // after Dispose has begun.
            this.m_Timer.Dispose();
            this.m_SessionDataList.Clear();
        }
        #endregion IDisposable member
    }

    /// <summary>
    /// Session information management class
    /// </summary>
    internal class SessionData
    {
        #region Member variable
        /// <summary>
        /// Session ID
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// Application No.
        /// </summary>
        private string m_ApplicationNo;
        /// <summary>
        /// Session information hashtable
        /// </summary>
        private System.Collections.Hashtable m_SessionInfoData;

        /// <summary>
        /// Last update time
        /// </summary>
        private DateTime m_LastAccessDateTime;
        #endregion Member variables

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        private SessionData() 
        {
            // This constructor is the only one that sets the access time, and the public
            // constructor chains to it.
            this.m_LastAccessDateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="applicationNo">Application No.</param>
        /// <param name="sessionInfoData">Session information hashtable</param>
        public SessionData(string sessionID, string applicationNo, System.Collections.Hashtable sessionInfoData) : this()
        {
            this.m_SessionID = sessionID;
            this.m_ApplicationNo = applicationNo;
            this.m_SessionInfoData = sessionInfoData;
        }
        #endregion Constructor

        #region Method
        /// <summary>
        ///　Have the passing elapsehours from the last update time?judgment
        /// </summary>
        /// <param name="elapsedTime">The number of milliseconds expired?</param>
        /// <returns>Judge status(true:Expired)</returns>
        public bool IsElapsed(long elapsedTime)
        {
            // A session counts as expired once the last access time plus elapsedTime is no longer
            // later than now. For example, with an access at 10:00:00.000 and 60000 ms, it expires
            // from 10:01:00.000.
            if (System.DateTime.Compare(this.m_LastAccessDateTime.AddMilliseconds(System.Convert.ToDouble(elapsedTime)), System.DateTime.Now) > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Update the last update time
        /// </summary>
        public void Touch()
        {
            this.m_LastAccessDateTime = System.DateTime.Now;
        }
        #endregion Method

        #region Properties
        /// <summary>
        /// Acquire the session ID
        /// </summary>
        /// <value>Session ID</value>
        public string SessionID
        {
            get
            {
                return this.m_SessionID;
            }
        }
        /// <summary>
        /// Acquire the application no.
        /// </summary>
        /// <value>Application No.</value>
        internal string ApplicationNo
        {
            get
            {
                return this.m_ApplicationNo;
            }
            set
            {
                this.m_ApplicationNo = value;
            }
        }
        /// <summary>
        /// Session information hashtable
        /// </summary>
        /// <value>Session information hashtable</value>
        public System.Collections.Hashtable SessionInfoData
        {
            get
            {
                return this.m_SessionInfoData;
            }
            set
            {
                this.m_SessionInfoData = value;
            }
        }
        #endregion Properties
    }
}
