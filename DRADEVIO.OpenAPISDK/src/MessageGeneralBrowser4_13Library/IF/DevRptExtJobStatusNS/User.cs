/*
 * Holds a user's ID and name as nullable strings behind plain get/set properties, plus a copy
 * method and a field-by-field comparison. Clone builds a new instance through the setters, and
 * Equals checks ID and then Name, returning false at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// User information class.
    /// </summary>
    public class User
    {                
        /// <summary>
        /// Both fields start null, and Equals treats null as matching only another null.
        /// </summary>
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
            // Strings are immutable, so the shared references give an independent copy.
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
                // Exactly one side having an ID means unequal; two null IDs go on to the Name
                // checks.
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }

                if (this.m_ID != null && obj.ID != null)
                {
                    // string.Equals is ordinal and case-sensitive, so "A" and "a" differ.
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
                    if (obj.Name.Equals(this.m_Name) == false)
                    {
                        return false;
                    }
                }


                return true;
            }

            // A null argument is never equal, even when both fields here are null.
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
