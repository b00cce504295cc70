/*
 * Describes a control-file setting made of a CategoryNode string, a JobTicket and a CustomValue
 * from the common namespace, with deep copy and comparison. Clone copies the string reference and
 * asks each nested object present for its own Clone. Equals checks CategoryNode, then JobTicket,
 * then CustomValue, and requires matching presence before comparing contents.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.CustomValueNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// ControlFileSetting
    /// </summary>
    public class ControlFileSetting
    {
        /// <summary> 
        /// CategoryNode
        /// </summary>
        private string m_CategoryNode;

        /// <summary> 
        /// JobTicket
        /// </summary>
        private JobTicket m_JobTicket;

        /// <summary> 
        /// CustomValue
        /// </summary>
        private CustomValue m_CustomValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlFileSetting()
        {
            // m_CategoryNode is not assigned and keeps its default null, as do these two
            // references.
            m_JobTicket = null;
            m_CustomValue = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ControlFileSetting Clone()
        {
            ControlFileSetting controlfilesetting = new ControlFileSetting();
            // Immutable string, so copying the reference is a complete copy.
            controlfilesetting.CategoryNode = this.m_CategoryNode;
            // A null JobTicket is skipped and stays null in the copy. A present one is replaced by
            // its own Clone result.
            if (this.m_JobTicket != null)
            {
                controlfilesetting.JobTicket = this.m_JobTicket.Clone();
            }
            // CustomValue is handled the same way, through its own Clone.
            if (this.m_CustomValue != null)
            {
                controlfilesetting.CustomValue = this.m_CustomValue.Clone();
            }
            return controlfilesetting;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ControlFileSetting obj)
        {
            if (obj != null)
            {
                // CategoryNode null on one side only fails. An empty string does not match null.
                if (((this.m_CategoryNode == null) && (obj.CategoryNode != null)) || ((this.m_CategoryNode != null) && (obj.CategoryNode == null)))
                {
                    return false;
                }
                else if ((this.m_CategoryNode != null) && (obj.CategoryNode != null))
                {
                    // Ordinal, case-sensitive string match.
                    if (!obj.CategoryNode.Equals(this.m_CategoryNode))
                    {
                        return false;
                    }
                }

                // JobTicket must be present on both sides or absent on both before its contents
                // are checked.
                if (((this.m_JobTicket == null) && (obj.JobTicket != null)) || ((this.m_JobTicket != null) && (obj.JobTicket == null)))
                {
                    return false;
                }
                else if ((this.m_JobTicket != null) && (obj.JobTicket != null))
                {
                    // JobTicket contents are compared by JobTicket.Equals, called on the
                    // argument's ticket with this one.
                    if (!obj.JobTicket.Equals(this.m_JobTicket))
                    {
                        return false;
                    }
                }

                if (((this.m_CustomValue == null) && (obj.CustomValue != null)) || ((this.m_CustomValue != null) && (obj.CustomValue == null)))
                {
                    return false;
                }
                else if ((this.m_CustomValue != null) && (obj.CustomValue != null))
                {
                    // CustomValue contents are judged by CustomValue.Equals from the common
                    // namespace.
                    if (!obj.CustomValue.Equals(this.m_CustomValue))
                    {
                        return false;
                    }
                }

                // All three members matched in presence and content.
                return true;
            }
            return false;
        }

        /// <summary>
        /// CategoryNode
        /// </summary>
        public string CategoryNode
        {
            get { return m_CategoryNode; }
            set { m_CategoryNode = value; }
        }

        /// <summary>
        /// JobTicket
        /// </summary>
        public JobTicket JobTicket
        {
            get { return m_JobTicket; }
            // The setter stores the reference without copying, so later changes to the JobTicket
            // show up here. Clone gives an independent copy.
            set { m_JobTicket = value; }
        }

        /// <summary>
        /// CustomValue
        /// </summary>
        public CustomValue CustomValue
        {
            get { return m_CustomValue; }
            set { m_CustomValue = value; }
        }

    }
}
