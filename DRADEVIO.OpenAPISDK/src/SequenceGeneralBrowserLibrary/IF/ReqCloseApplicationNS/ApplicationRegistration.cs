/*
 * Holds the No and ID strings of an application registration for the close-application request,
 * with copy and comparison helpers. Clone gives a new instance with the same two strings. Equals
 * checks No before ID, accepts two nulls as equal, and returns false at the first field that
 * differs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS
{
    /// <summary>
    /// ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary> 
        /// No
        /// </summary>
        private string m_No;

        /// <summary> 
        /// ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ApplicationRegistration Clone()
        {
            // Every field of the new instance starts null, so each one must be set here to carry
            // over.
            ApplicationRegistration applicationregistration = new ApplicationRegistration();
            // Copying the string reference is a complete copy, since .NET strings are immutable.
            applicationregistration.No = this.m_No;
            applicationregistration.ID = this.m_ID;
            return applicationregistration;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Returns false for a null argument rather than throwing. Being an overload typed
            // ApplicationRegistration, it is bypassed by calls made through object.
            if (obj != null)
            {
                // One null side means unequal. For example, No null against No "" returns false,
                // because an empty string and null are kept distinct.
                if (((this.m_No == null) && (obj.No != null)) || ((this.m_No != null) && (obj.No == null)))
                {
                    return false;
                }
                else if ((this.m_No != null) && (obj.No != null))
                {
                    // string.Equals(string) is ordinal and case-sensitive, so "A01" and "a01"
                    // differ.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }

                if (((this.m_ID == null) && (obj.ID != null)) || ((this.m_ID != null) && (obj.ID == null)))
                {
                    return false;
                }
                else if ((this.m_ID != null) && (obj.ID != null))
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                // No and ID each matched, either both null or equal strings.
                return true;
            }
            return false;
        }

        /// <summary>
        /// No
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

    }
}
