/*
 * Holds a user's ID and name as strings for the start-print-job request, with a copy and a
 * field-by-field comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS
{
    /// <summary>
    /// User information.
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
            // Assigning the two strings gives a complete copy, since strings cannot be changed in
            // place.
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
            // A null argument gives false; each field is then checked in turn, with null on both
            // sides counted as a match and null on one side as a mismatch.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null || m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null)
                {
                    // Ordinal, case-sensitive comparison: IDs "u1" and "U1" do not match.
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
            // No validation; an empty string is stored and is distinct from null in Equals.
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
