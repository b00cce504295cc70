/*
 * Holds an ID and a Name string, with a field-by-field Clone and an Equals that needs both fields
 * to match, where null on both sides counts as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    public class User
    {
        #region Constructor
        public User()
        {
        }
        #endregion

        #region Clone Method
        /// <summary>
        /// Both strings are copied by reference, which still yields an independent object because
        /// strings are immutable.
        /// </summary>
        public User Clone()
        {
            User ret = new User();
            ret.m_ID = this.m_ID;
            ret.m_Name = this.m_Name;
            return ret;
        }
        #endregion

        #region Equals Method
        /// <summary>
        /// ID is checked before Name and the first mismatch returns false; a null argument also
        /// returns false. Example: ID "7" with Name null against ID "7" with Name null gives true,
        /// while ID "7" with Name "a" against ID "7" with Name "A" gives false, since the string
        /// comparison is case-sensitive.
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
                else
                {
                    if (m_ID != null && obj.ID != null)
                    {
                        if (!obj.ID.Equals(this.m_ID))
                        {
                            return false;
                        }
                    }
                }
                if ((m_Name == null && obj.Name != null)
                 || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else
                {
                    if (m_Name != null && obj.Name != null)
                    {
                        if (!obj.Name.Equals(this.m_Name))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Neither field is validated; null is allowed and is handled by Clone and Equals.
        /// </summary>
        private string m_ID;
        public string ID
        {
            set { this.m_ID = value; }
            get { return this.m_ID; }
        }
        private string m_Name;
        public string Name
        {
            set { this.m_Name = value; }
            get { return this.m_Name; }
        }
    }
}
