/*
 * Holds a user's ID and name as two strings for the start-job request, with a copy and a
 * field-by-field comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// User
    /// </summary>
    public class User
    {
        private string m_ID;
        private string m_Name;

        /// <summary>
        /// Initialize object
        /// </summary>
        public User()
        {
        }


        /// <summary>
        /// Userlone object
        /// </summary>
        /// <returns>clon object</returns>
        public User Clone()
        {
            // Both fields are strings, so assigning them is enough for a full copy that shares no
            // changeable state with this object.
            User o = new User();
            o.ID = m_ID;
            o.Name = m_Name;
            return o;
        }


        /// <summary>
        /// Comparing User object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(User obj)
        {
            // A null argument yields false; for each field, null on one side only is a mismatch
            // and null on both is a match.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null)
                {
                    // String equality here is ordinal and case-sensitive, so ID "abc" and "ABC" do
                    // not match.
                    if (!obj.ID.Equals(m_ID)) { return false; }
                }
                if (m_Name == null && obj.Name != null || m_Name != null && obj.Name == null) { return false; }
                if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name)) { return false; }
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
            // Stored as given, without trimming or checks.
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary>
        /// Set/Get Name
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }
    }
}
