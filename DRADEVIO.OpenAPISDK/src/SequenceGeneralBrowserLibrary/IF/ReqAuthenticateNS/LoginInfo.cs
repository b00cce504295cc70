/*
 * Holds a single string ID. Clone produces a separate LoginInfo carrying the same ID. Equals
 * compares two instances by ID: two null IDs count as equal, and a null argument counts as
 * unequal. ReqAuthenticate copies and compares its LoginInfo through these two methods.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS
{
    public class LoginInfo
    {
        private string m_ID;

        public LoginInfo()
        {
        }

        public LoginInfo Clone()
        {
            LoginInfo s = new LoginInfo();
            s.ID = m_ID;
            return s;
        }

        /// <summary>
        /// This is an overload, not an override of object.Equals. It runs only when the argument's
        /// static type is LoginInfo. Comparing through object falls back to reference equality,
        /// because this class has no base other than object.
        /// </summary>
        public bool Equals(LoginInfo obj)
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
                    // Reached only when both IDs are non-null, so the call cannot throw.
                    // string.Equals is ordinal and case-sensitive, so "ab" and "AB" differ.
                    if (!obj.ID.Equals(m_ID))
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
    }
}
