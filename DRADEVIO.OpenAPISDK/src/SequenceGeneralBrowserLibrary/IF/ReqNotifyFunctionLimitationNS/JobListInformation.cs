/*
 * Wraps a single optional Enable string. ChangeScreenRequestInformation copies and compares its
 * jobs list part through the Clone and Equals defined here, so changes to these two methods change
 * how that class behaves.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// JobListInformation
    /// </summary>
    public class JobListInformation
    {
        private String m_Enable;

        public JobListInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public JobListInformation Clone()
        {
            JobListInformation objJobListInformation = new JobListInformation();
            // Sharing the string reference is sufficient for an independent copy because .NET
            // strings are immutable.
            objJobListInformation.Enable = this.m_Enable;
            return objJobListInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objJobListInformation"></param>
        /// <returns></returns>
        public bool Equals(JobListInformation objJobListInformation)
        {
            // A null argument returns false. If only one side has an Enable value, the result is
            // false. Both null is treated as equal. Both present uses String.Equals, an ordinal,
            // case-sensitive check, so "x" and "X" differ.
            if (null != objJobListInformation)
            {
                if (null == this.m_Enable && null != objJobListInformation.Enable || null != this.m_Enable && null == objJobListInformation.Enable) { return false; }
                else if (null != this.m_Enable && null != objJobListInformation.Enable)
                {
                    if (false == objJobListInformation.Enable.Equals(this.m_Enable)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Enable
        /// </summary>
        public String Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
