/*
 * Holds an ID and a Name string for the start-job confirmation request, with a Clone copying both
 * and an Equals that ReqConfirmStartJob uses for its User member. It is a separate type from the
 * close-screen User of the same shape, so its Equals(User) accepts only this namespace's User.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS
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
        /// Both strings are shared by reference; because strings are immutable, the clone stays
        /// independent of this object.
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
        /// A null argument returns false. ID is compared first, then Name, and the first mismatch
        /// returns false. Example: ID null with Name "u" against ID null with Name "u" gives true,
        /// while ID "1" against ID null gives false before Name is looked at.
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
        /// No validation here; null and empty values are both stored as given.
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
