/*
 * Stores a user's ID and name as two nullable strings with a copy method and a comparison that
 * needs both fields to match. A new instance has both fields null until the ID and Name setters
 * assign them, and Clone copies both through those setters.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// User information class.
    /// </summary>
    public class User
    {               
        private string m_ID = null;
        private string m_Name = null;

        #region Constructor

        public User()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>User object.</returns>
        public User Clone()
        {
            // The copy shares the same immutable string instances, so setting a field on either
            // object later leaves the other unchanged.
            User objCloneUserInfo = new User();

            objCloneUserInfo.ID = this.m_ID;
            objCloneUserInfo.Name = this.m_Name;

            return objCloneUserInfo;
        }

        /// <summary>
        /// The comparison method.
        /// </summary>
        /// <param name="obj">User object</param>
        /// <returns>true/flase</returns>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                // Fails when only one side is null; if both IDs are null, the comparison moves on
                // to Name.
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }

                if (this.m_ID != null && obj.ID != null)
                {
                    if (obj.ID.Equals(this.m_ID) == false)
                    {
                        return false;
                    }
                }

                if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }

                if (this.m_Name != null && obj.Name != null)
                {
                    // Ordinal comparison: "Bob" against "bob" returns false here.
                    if (obj.Name.Equals(this.m_Name) == false)
                    {
                        return false;
                    }
                }


                return true;
            }

            // Reached only for a null argument.
            return false;
        }
        #endregion
        #region Public Method

        /// <summary>
        /// User ID information.
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// User name information.
        /// </summary>
        public string Name
        {
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        #endregion
    }
}
