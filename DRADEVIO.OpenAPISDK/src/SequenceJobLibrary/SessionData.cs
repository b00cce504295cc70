/*
 * Holds one session's ID, application number and info table, plus the time it was last used, which
 * SessionManager checks to find idle sessions.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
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

        /// <summary>
        /// Chains to the private constructor, so the last access time starts at creation.
        /// </summary>
        public SessionData(string sessionID, string applicationNo, Hashtable sessionInfoData)
            : this()
        {
            m_SessionID = sessionID;
            m_ApplicationNo = applicationNo;
            m_SessionInfoData = sessionInfoData;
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

        /// <summary>
        /// Returns true once at least elapsedTime milliseconds have passed since the last access.
        /// For example, a last access at 10:00:00.000 with elapsedTime 5000 gives true from
        /// 10:00:05.000 on.
        /// </summary>
        public bool IsElapsed(long elapsedTime)
        {
            if (m_LastAccessDateTime.AddMilliseconds(Convert.ToDouble(elapsedTime)).CompareTo(DateTime.Now) <= 0)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Marks the session as used now, which restarts its idle count.
        /// </summary>
        public void Touch()
        {
            m_LastAccessDateTime = DateTime.Now;
        }
    }

}
