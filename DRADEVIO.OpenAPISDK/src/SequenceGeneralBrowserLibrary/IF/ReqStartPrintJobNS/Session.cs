using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS
{
    /// <summary>
    /// Session information
    /// </summary>
    public class Session
    {
        /// <summary>
        /// ID is stored as given, with no check; null is allowed.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Initialize object
        /// </summary>
        public Session()
        {
        }

        /// <summary>
        /// Sessionlone object
        /// </summary>
        /// <returns>clon object</returns>
        public Session Clone()
        {
            Session o = new Session();
            // Strings are immutable, so this is a full copy.
            o.ID = m_ID;
            return o;
        }

        /// <summary>
        /// Comparing Session object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(Session obj)
        {
            // A null argument never matches. IDs match when both are null, or when they are equal
            // by ordinal, case-sensitive comparison. This does not override object.Equals.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set/Get ID
        /// </summary>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
    }
}
