/*
 * Holds a user's contact details as four strings: contact, internal number, location and name.
 * Clone copies them and Equals requires each pair to be both null or identical text, checking in
 * that order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.UserContactNS
{
    /// <summary>
    /// Information of user.
    /// </summary>
    public class UserContact
    {
        /// <summary>
        /// All four fields start null. They are free text with no format rules enforced by any
        /// setter.
        /// </summary>
        private string m_Contact;
        private string m_InternalNumber;
        private string m_Location;
        private string m_Name;
        /// <summary>
        /// Contructor.
        /// </summary>
        public UserContact()
        {
        }
        /// <summary>
        /// Clone whole object deeply.
        /// </summary>
        /// <returns>Clone object.</returns>
        public UserContact Clone()
        {
            // The copied string references are immutable, so the clone and the source cannot
            // affect each other.
            UserContact clone = new UserContact();
            clone.Contact = m_Contact;
            clone.InternalNumber = m_InternalNumber;
            clone.Location = m_Location;
            clone.Name = m_Name;
            return clone;
        }
        /// <summary>
        /// EqualsMethod
        /// </summary>
        public bool Equals(UserContact obj)
        {
            // A null argument gives false. After that, the first differing member returns false,
            // and the ones after it are not read.
            if (obj == null)
            {
                return false;
            }
            // A member set on one side and null on the other counts as a difference. For example,
            // Contact "x" against null fails here.
            if ((m_Contact == null && obj.Contact != null) ||
                (m_Contact != null && obj.Contact == null))
            {
                return false;
            }
            if ((m_Contact != null) && (obj.Contact != null))
            {
                if (!obj.Contact.Equals(this.m_Contact))
                {
                    return false;
                }
            }
            if ((m_InternalNumber == null && obj.InternalNumber != null) ||
                (m_InternalNumber != null && obj.InternalNumber == null))
            {
                return false;
            }
            if ((m_InternalNumber != null) && (obj.InternalNumber != null))
            {
                // InternalNumber is a string, so "01" and "1" are different values.
                if (!obj.InternalNumber.Equals(this.m_InternalNumber))
                {
                    return false;
                }
            }
            if ((m_Location == null && obj.Location != null) ||
                (m_Location != null && obj.Location == null))
            {
                return false;
            }
            if ((m_Location != null) && (obj.Location != null))
            {
                if (!obj.Location.Equals(this.m_Location))
                {
                    return false;
                }
            }
            if ((m_Name == null && obj.Name != null) ||
                (m_Name != null && obj.Name == null))
            {
                return false;
            }
            if ((m_Name != null) && (obj.Name != null))
            {
                if (!obj.Name.Equals(this.m_Name))
                {
                    return false;
                }
            }
            // Only reached when Contact, InternalNumber, Location and Name all matched.
            return true;
        }
        /// <remarks>
        /// <para>【XML】userContact/contact</para>
        /// </remarks>
        public string Contact
        {
            set
            {
                m_Contact = value;
            }
            get
            {
                return m_Contact;
            }
        }
        /// <remarks>
        /// <para>【XML】userContact/internalNumber</para>
        /// </remarks>
        public string InternalNumber
        {
            set
            {
                m_InternalNumber = value;
            }
            get
            {
                return m_InternalNumber;
            }
        }
        /// <remarks>
        /// <para>【XML】userContact/location</para>
        /// </remarks>
        public string Location
        {
            set
            {
                m_Location = value;
            }
            get
            {
                return m_Location;
            }
        }
        /// <remarks>
        /// <para>【XML】userContact/name</para>
        /// </remarks>
        public string Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }

    }
}
