/*
 * Holds the Name, Node and No strings of an application registration. Clone copies the three
 * fields into a new instance, and Equals compares them in that order. Equals is an overload taking
 * ApplicationRegistration, not an override of Object.Equals, so calls typed as object still use
 * the inherited reference comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS
{
    public class ApplicationRegistration
    {
        #region Constructor
        public ApplicationRegistration()
        {
        }
        #endregion

        #region Clone Method
        /// <summary>
        /// Copying the string references is enough for an independent copy, because strings are
        /// immutable.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.m_Name = this.m_Name;
            ret.m_Node = this.m_Node;
            ret.m_No = this.m_No;
            return ret;
        }
        #endregion

        #region Equals Method
        /// <summary>
        /// Returns false for a null argument. For each field, null matches only null, and other
        /// values are compared with ordinal, case-sensitive String.Equals. The method returns false
        /// at the first mismatch, so a Name of "A" against "a" fails before Node is looked at.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // This is true when exactly one side is null, which is why the non-null comparison
                // below is reached only when both sides are set or both are null.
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
                if ((m_Node == null && obj.Node != null)
                 || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else
                {
                    if (m_Node != null && obj.Node != null)
                    {
                        if (!obj.Node.Equals(this.m_Node))
                        {
                            return false;
                        }
                    }
                }
                if ((m_No == null && obj.No != null)
                 || (m_No != null && obj.No == null))
                {
                    return false;
                }
                else
                {
                    if (m_No != null && obj.No != null)
                    {
                        if (!obj.No.Equals(this.m_No))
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

        private string m_Name;
        public string Name
        {
            set { this.m_Name = value; }
            get { return this.m_Name; }
        }
        private string m_Node;
        public string Node
        {
            set { this.m_Node = value; }
            get { return this.m_Node; }
        }
        private string m_No;
        public string No
        {
            set { this.m_No = value; }
            get { return this.m_No; }
        }
    }
}
