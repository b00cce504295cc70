/*
 * Holds six strings: ID, Name, Password, ServerName, ServerInfo and External. ReqAuthenticate uses
 * it as its User part. Clone copies every field into a new User. Equals checks the fields in
 * declaration order with one null rule (both null is equal, one null is unequal, otherwise exact
 * string match) and stops at the first mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS
{
    public class User
    {
        private string m_ID;
        private string m_Name;
        /// <summary>
        /// Kept as a plain string like the other fields. Clone copies it, and Equals compares it
        /// text to text.
        /// </summary>
        private string m_Password;
        private string m_ServerName;
        private string m_ServerInfo;
        private string m_External;

        public User()
        {
        }

        /// <summary>
        /// Copying the references is a complete copy here, because every field is an immutable
        /// string. Setting a property on the clone afterwards never changes the original.
        /// </summary>
        public User Clone()
        {
            User s = new User();
            s.ID = m_ID;
            s.Name = m_Name;
            s.Password = m_Password;
            s.ServerName = m_ServerName;
            s.ServerInfo = m_ServerInfo;
            s.External = m_External;
            return s;
        }

        /// <summary>
        /// A null argument returns false at once. Otherwise each field is checked in turn. Example:
        /// Users with the same ID but Names "Kim" and null return false at the Name check, and
        /// Password is never compared. Two Users whose six fields are all null are equal.
        /// </summary>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null)
                    || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    // Reached only when both IDs are non-null, so calling Equals on obj.ID cannot
                    // throw. The comparison is ordinal and case-sensitive.
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                if ((m_Name == null && obj.Name != null)
                    || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }
                if ((m_Password == null && obj.Password != null)
                    || (m_Password != null && obj.Password == null))
                {
                    return false;
                }
                else if (m_Password != null && obj.Password != null)
                {
                    // Uses the same ordinal, case-sensitive string equality as the other fields.
                    if (!obj.Password.Equals(m_Password))
                    {
                        return false;
                    }
                }
                if ((m_ServerName == null && obj.ServerName != null)
                    || (m_ServerName != null && obj.ServerName == null))
                {
                    return false;
                }
                else if (m_ServerName != null && obj.ServerName != null)
                {
                    if (!obj.ServerName.Equals(m_ServerName))
                    {
                        return false;
                    }
                }
                if ((m_ServerInfo == null && obj.ServerInfo != null)
                    || (m_ServerInfo != null && obj.ServerInfo == null))
                {
                    return false;
                }
                else if (m_ServerInfo != null && obj.ServerInfo != null)
                {
                    if (!obj.ServerInfo.Equals(m_ServerInfo))
                    {
                        return false;
                    }
                }
                // External is the last field checked. Passing it means all six fields matched.
                if ((m_External == null && obj.External != null)
                    || (m_External != null && obj.External == null))
                {
                    return false;
                }
                else if (m_External != null && obj.External != null)
                {
                    if (!obj.External.Equals(m_External))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        public string ID
        {
            get
            {
                return (string)m_ID;
            }
            set
            {
                m_ID = value;
            }
        }


        public string Name
        {
            get
            {
                return (string)m_Name;
            }
            set
            {
                m_Name = value;
            }
        }


        public string Password
        {
            get
            {
                return (string)m_Password;
            }
            set
            {
                m_Password = value;
            }
        }


        public string ServerName
        {
            get
            {
                return (string)m_ServerName;
            }
            set
            {
                m_ServerName = value;
            }
        }


        public string ServerInfo
        {
            get
            {
                return (string)m_ServerInfo;
            }
            set
            {
                m_ServerInfo = value;
            }
        }


        public string External
        {
            get
            {
                return (string)m_External;
            }
            set
            {
                m_External = value;
            }
        }


    }
}
