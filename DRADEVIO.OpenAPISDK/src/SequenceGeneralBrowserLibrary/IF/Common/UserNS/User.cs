/*
 * Holds a user's ID, name, password, server name and external attribute, all as strings that are
 * null until set. Clone copies all five and Equals compares all five, ordinally and in declaration
 * order, stopping at the first difference. The password takes part in both methods like any other
 * member.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.UserNS
{
    /// <summary>
    /// user response.
    /// </summary>
    public class User
    {
        private string m_ID;
        private string m_Name;
        /// <summary>
        /// Stored as the text passed to the setter. Clone carries it into the copy, and Equals
        /// compares it character for character.
        /// </summary>
        private string m_Password;
        private string m_ServerName;
        /// <summary>
        /// Kept as a string, so its contents are compared as text and never interpreted.
        /// </summary>
        private string m_External;
        /// <summary>
        /// Contructor.
        /// </summary>
        public User()
        {
        }
        /// <summary>
        /// Clone whole object deeply.
        /// </summary>
        /// <returns>Clone object.</returns>
        public User Clone()
        {
            // Five immutable string references are copied, which leaves the clone fully
            // independent of the source.
            User clone = new User();
            clone.ID = m_ID;
            clone.Name = m_Name;
            // The copy receives the same Password text as the source.
            clone.Password = m_Password;
            clone.ServerName = m_ServerName;
            clone.External = m_External;
            return clone;
        }
        /// <summary>
        /// EqualsMethod
        /// </summary>
        public bool Equals(User obj)
        {
            // A null argument is never equal. Two users with every member null compare equal.
            if (obj == null)
            {
                return false;
            }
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
            // Two users who match on ID and Name but differ only in Password are unequal, because
            // the check returns false here.
            if ((m_Password == null && obj.Password != null) ||
                (m_Password != null && obj.Password == null))
            {
                return false;
            }
            if ((m_Password != null) && (obj.Password != null))
            {
                if (!obj.Password.Equals(this.m_Password))
                {
                    return false;
                }
            }
            if ((m_ServerName == null && obj.ServerName != null) ||
                (m_ServerName != null && obj.ServerName == null))
            {
                return false;
            }
            if ((m_ServerName != null) && (obj.ServerName != null))
            {
                if (!obj.ServerName.Equals(this.m_ServerName))
                {
                    return false;
                }
            }
            if ((m_External == null && obj.External != null) ||
                (m_External != null && obj.External == null))
            {
                return false;
            }
            if ((m_External != null) && (obj.External != null))
            {
                if (!obj.External.Equals(this.m_External))
                {
                    return false;
                }
            }
            // Reached only when ID, Name, Password, ServerName and External all matched.
            return true;
        }
        /// <remarks>
        /// <para>【XML】user/@id</para>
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
        /// <remarks>
        /// <para>【XML】user/@name</para>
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
        /// <remarks>
        /// <para>【XML】user/@password</para>
        /// </remarks>
        public string Password
        {
            set
            {
                m_Password = value;
            }
            get
            {
                return m_Password;
            }
        }
        /// <remarks>
        /// <para>【XML】user/@serverName</para>
        /// </remarks>
        public string ServerName
        {
            set
            {
                m_ServerName = value;
            }
            get
            {
                return m_ServerName;
            }
        }
        /// <remarks>
        /// <para>【XML】user/@external</para>
        /// </remarks>
        public string External
        {
            set
            {
                m_External = value;
            }
            get
            {
                return m_External;
            }
        }

    }
}
