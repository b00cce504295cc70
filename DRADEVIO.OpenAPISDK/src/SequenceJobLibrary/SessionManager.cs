/*
 * Keeps the list of open sessions, hands out increasing session IDs, and uses a timer to ask the
 * owner whether idle sessions should be kept. Add stores each session as SessionData in a
 * synchronized ArrayList, and the lookup methods scan it under its SyncRoot lock. The timer runs
 * only while the list is not empty and a ConfirmSessionTimer was set: adding the first session
 * starts it, and removing the last one stops it. On each tick, Heart raises EventSessionConfirm
 * for every session idle for at least one interval. It drops those for which the handler returns
 * false.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{

    internal class SessionManager : IDisposable
    {
        private const string CONFIRM_SESSION_TIMER_IS_INVALID = "The parameter of ConfirmSessionTimer is invalid value in SessionSetting.";
        private const string SESSIONID_IS_INVALID = "The session ID is invalid value.";
        private const string SESSIONID_IS_ALREADY_REGIST = "The session ID is already registered.";

        /// <summary>
        /// Raised on the timer thread, with the list lock held, once for each idle session;
        /// returning false removes that session.
        /// </summary>
        public event SessionConfirmEventHandler EventSessionConfirm;

        private ArrayList m_SessionDataList;
        /// <summary>
        /// The timer period and idle limit in milliseconds; -1 keeps the timer disabled.
        /// </summary>
        private long m_IntervalTime;
        private Timer m_Timer;
        /// <summary>
        /// The last ID returned by CreateSessionID. "0" sorts before any generated ID, so the first
        /// call takes the counter path.
        /// </summary>
        private string m_LastSessionID;
        private readonly object m_SessionIDLock = new object();

        //-------------------------------------------------------------------------
        //　publicメソッド
        //-------------------------------------------------------------------------
        private SessionManager()
        {
            m_SessionDataList = ArrayList.Synchronized(new ArrayList());
            m_IntervalTime = -1L;
            // The timer is created stopped, and StartSessionTimer arms it.
            m_Timer = new Timer(new TimerCallback(Heart), null, Timeout.Infinite, Timeout.Infinite);
            m_LastSessionID = "0";
        }

        /// <summary>
        /// A null setting or a ConfirmSessionTimer of 0 leaves the interval at -1, so the timer
        /// never fires. Any other value below 1000, negatives included, throws SDKLibraryException.
        /// </summary>
        public SessionManager(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.SessionSetting session)
            :this()
        {
            if (session != null)
            {
                if (session.ConfirmSessionTimer != 0L
                 && session.ConfirmSessionTimer < 1000)
                {
                    throw new SDKLibraryException(CONFIRM_SESSION_TIMER_IS_INVALID);
                }
                if (session.ConfirmSessionTimer == 0)
                {
                    this.m_IntervalTime = -1L;
                }
                else
                {
                    this.m_IntervalTime = session.ConfirmSessionTimer;
                }
            }
        }

        /// <summary>
        /// Builds an ID from the local time as MMddHHmmssfff plus a three-digit counter, and
        /// returns it only if it is greater than the previous ID in string order. Example: with
        /// last ID 0101120000000001 and root 0101120000000, the loop rejects 001 and returns
        /// 0101120000000002. If even root plus 999 is not greater, as after the clock moves back or
        /// the year wraps from December to January, the last ID is incremented as a number instead.
        /// </summary>
        public string CreateSessionID()
        {
            // Locks on a dedicated object so that every call shares the same lock.
            lock (m_SessionIDLock)
            {
                DateTime now = DateTime.Now;
                StringBuilder sessionIDRoot = new StringBuilder(now.ToString("MMddHHmmssfff"), 16);
                if (String.Compare(sessionIDRoot.ToString() + "999", m_LastSessionID, false, CultureInfo.InvariantCulture) <= 0)
                {
                    m_LastSessionID = (Int64.Parse(m_LastSessionID, CultureInfo.InvariantCulture) + 1L).ToString("0000000000000000", CultureInfo.InvariantCulture);
                    return m_LastSessionID;
                }
                int number = 1;
                while(true)
                {
                    StringBuilder currentSessionID = new StringBuilder(sessionIDRoot.ToString()).Append(number.ToString("000"));
                    if (String.Compare(currentSessionID.ToString(), m_LastSessionID, false, CultureInfo.InvariantCulture) > 0)
                    {
                        m_LastSessionID = currentSessionID.ToString();
                        return m_LastSessionID;
                    }
                    number++;
                }
            }
        }

        /// <summary>
        /// Searches the list in order by exact, case-sensitive match.
        /// </summary>
        public bool Exists(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Rejects a null or empty ID and one already present. ArrayList.Add returns the new index,
        /// so 0 means this is the first session, which arms the timer; that index is returned.
        /// </summary>
        public int Add(string sessionID, string applicationNo, Hashtable sessionInfoData)
        {
            if (sessionID == null || sessionID.Length == 0)
            {
                throw new SDKLibraryException(SESSIONID_IS_INVALID);
            }
            if(Exists(sessionID) == true)
            {
                throw new SDKLibraryException(SESSIONID_IS_ALREADY_REGIST);
            }
            int ret = m_SessionDataList.Add(new SessionData(sessionID, applicationNo, sessionInfoData));
            if (ret == 0)
            {
                StartSessionTimer();
            }
            return ret;
        }

        /// <summary>
        /// An unknown ID does nothing. The break right after Remove is needed because enumerating
        /// an ArrayList after changing it throws InvalidOperationException.
        /// </summary>
        public void Remove(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        m_SessionDataList.Remove(sessionData);
                        if (m_SessionDataList.Count == 0)
                        {
                            StopSessionTimer();
                        }                        
                        break;  // break foreach
                    }
                }
            }
        }

        /// <summary>
        /// Clears the stored Hashtable in place. It is the same object given to Add or
        /// ChangeSessionInfoData, so any holder of that reference sees it empty.
        /// </summary>
        public void RemoveSessionInfoData(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        sessionData.SessionInfoData.Clear();
                        break;  // break foreach
                    }
                }
            }
        }

        /// <summary>
        /// Returns a shallow copy, so adding or removing keys on it leaves the stored table
        /// unchanged; returns null when the ID is unknown.
        /// </summary>
        public Hashtable GetSessionInfoData(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        return (Hashtable)sessionData.SessionInfoData.Clone();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the stored table with the given reference; returns false when the ID is
        /// unknown.
        /// </summary>
        public bool ChangeSessionInfoData(string sessionID, Hashtable sessionInfoData)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        sessionData.SessionInfoData = sessionInfoData;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Resets the session's idle time, so Heart will not confirm it until a full interval
        /// passes again; an unknown ID is ignored.
        /// </summary>
        public void Touch(string sessionID)
        {
            lock (m_SessionDataList.SyncRoot)
            {
                foreach (SessionData sessionData in m_SessionDataList)
                {
                    if (sessionData.SessionID.Equals(sessionID))
                    {
                        sessionData.Touch();
                        break;  // break foreach
                    }
                }
            }
        }

        //-------------------------------------------------------------------------
        //　privateメソッド
        //-------------------------------------------------------------------------
		private void StartSessionTimer()
		{
			// The due time and the period are both the interval; with -1 this call keeps the timer
			// disabled.
			this.m_Timer.Change(this.m_IntervalTime, this.m_IntervalTime);
		}

		private void StopSessionTimer()
		{
			this.m_Timer.Change(Timeout.Infinite, Timeout.Infinite);
		}

        /// <summary>
        /// Walks the list by index, taking the lock for one item at a time so other threads can run
        /// between steps. A kept session advances the index; a removed one does not, because the
        /// next item moves into the same index. Heart does not touch kept sessions, so one that
        /// stays idle is confirmed again on later ticks.
        /// </summary>
        private void Heart(Object state)
        {
            if (m_SessionDataList.Count == 0)
            {
                return;
            }
            int index = 0;
            while (true)
            {
                lock (m_SessionDataList.SyncRoot)
                {
                    if (index >= m_SessionDataList.Count )
                    {
                        break;
                    }
                    SessionData sessionData = (SessionData)m_SessionDataList[index];
                    if (sessionData.IsElapsed(m_IntervalTime))
                    {
                        if (EventSessionConfirm(this, new SessionConrirmEventArgs(sessionData.SessionID, sessionData.ApplicationNo)))
                        {
                            index++;
                        }
                        else
                        {
                            m_SessionDataList.Remove(sessionData);
                            if (m_SessionDataList.Count == 0)
                            {
                                StopSessionTimer();
                            }
                        }
                    }
                    else
                    {
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the timer first, so no further tick starts, then empties the list.
        /// </summary>
        public void Dispose()
        {
            m_Timer.Dispose();
            m_SessionDataList.Clear();
        }
    }
}
