/*
 * Holds a session's ID string. Clone copies it, and Equals treats two sessions as equal only when
 * both IDs are null or both are the same characters.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS
{
    /// <summary>
    /// session response.
    /// </summary>
    public class Session
    {
        private string m_ID;
        /// <summary>
        /// Contructor.
        /// </summary>
        public Session()
        {
        }
        /// <summary>
        /// Clone whole object deeply.
        /// </summary>
        /// <returns>Clone object.</returns>
        public Session Clone()
        {
            // Sharing the immutable ID string is enough to make the copy independent.
            Session clone = new Session();
            clone.ID = m_ID;
            return clone;
        }
        /// <summary>
        /// EqualsMethod
        /// </summary>
        public bool Equals(Session obj)
        {
            if (obj == null)
            {
                return false;
            }
            // A null ID on one side and a set ID on the other fails here. Two nulls match, so two
            // sessions without IDs compare equal.
            if ((m_ID == null && obj.ID != null) ||
                (m_ID != null && obj.ID == null))
            {
                return false;
            }
            if ((m_ID != null) && (obj.ID != null))
            {
                if (!obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
            }
            return true;
        }
        /// <remarks>
        /// <para>【XML】session/@id</para>
        /// </remarks>
        public string ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }

    }
}
