/*
 * Holds the single No string of an application registration for the confirm request and copies or
 * compares it, with null counted equal to null and otherwise an ordinal string match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS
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
            // The copy starts with No null until this assignment, and a shared string reference is
            // a full copy because strings are immutable.
            ApplicationRegistration applicationregistration = new ApplicationRegistration();
            applicationregistration.No = this.m_No;
            return applicationregistration;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument yields false, and as an overload typed ApplicationRegistration it is
            // not reached through object.Equals.
            if (obj != null)
            {
                // Null against a value fails. For example, null against "" returns false.
                if (((this.m_No == null) && (obj.No != null)) || ((this.m_No != null) && (obj.No == null)))
                {
                    return false;
                }
                else if ((this.m_No != null) && (obj.No != null))
                {
                    // Ordinal and case-sensitive, so "R1" and "r1" differ.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }

                // No matched on both sides.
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

    }
}
