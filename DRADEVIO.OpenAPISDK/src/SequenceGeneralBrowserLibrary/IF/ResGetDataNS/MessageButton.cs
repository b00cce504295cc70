/*
 * Holds a message button's name and ID as strings for a get-data response, with a copy and a
 * field-by-field comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// Message button
    /// </summary>
    public class MessageButton
    {
        private string m_Name;
        private string m_ID;

        /// <summary>
        /// Initialize object
        /// </summary>
        public MessageButton()
        {
        }

        /// <summary>
        /// MessageButtonlone object
        /// </summary>
        /// <returns>clon object</returns>
        public MessageButton Clone()
        {
            // The copy gets the same two strings; because strings are immutable, later changes to
            // either object's fields do not affect the other.
            MessageButton o = new MessageButton();
            o.Name = m_Name;
            o.ID = m_ID;
            return o;
        }

        /// <summary>
        /// Comparing MessageButton object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(MessageButton obj)
        {
            // A null argument gives false; Name is checked before ID, and null on both sides
            // counts as equal for each field.
            if (obj != null)
            {
                if (m_Name == null && obj.Name != null || m_Name != null && obj.Name == null) { return false; }
                if (m_Name != null && obj.Name != null)
                {
                    // Ordinal, case-sensitive comparison, so names "OK" and "ok" do not match.
                    if (!obj.Name.Equals(m_Name)) { return false; }
                }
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
        /// Set/Get Name
        /// </summary>
        public string Name
        {
            // Stored as given, without trimming or checks.
            set { m_Name = value; }
            get { return m_Name; }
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
