/*
 * Holds the ID and No strings of an application registration for the job-receipt-state request and
 * offers copying and comparison. Clone assigns both strings to a new instance. Equals checks ID
 * and then No, treats two nulls as equal, and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS
{
    /// <summary>
    /// ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary> 
        /// ID
        /// </summary>
        private string m_ID;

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
            // The new object starts with ID and No null, so both must be assigned for the copy to
            // match.
            ApplicationRegistration applicationregistration = new ApplicationRegistration();
            // Immutable strings make a shared reference an independent copy.
            applicationregistration.ID = this.m_ID;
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
            // Null argument returns false. This overload takes the concrete type, so object-typed
            // callers reach object.Equals instead.
            if (obj != null)
            {
                // A one-sided null ends the comparison. For example, ID "J1" against ID null
                // returns false before No is looked at.
                if (((this.m_ID == null) && (obj.ID != null)) || ((this.m_ID != null) && (obj.ID == null)))
                {
                    return false;
                }
                else if ((this.m_ID != null) && (obj.ID != null))
                {
                    // string.Equals(string) is ordinal and case-sensitive: "J1" is not "j1".
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                if (((this.m_No == null) && (obj.No != null)) || ((this.m_No != null) && (obj.No == null)))
                {
                    return false;
                }
                else if ((this.m_No != null) && (obj.No != null))
                {
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }

                // ID and No both matched, as equal strings or as nulls on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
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
