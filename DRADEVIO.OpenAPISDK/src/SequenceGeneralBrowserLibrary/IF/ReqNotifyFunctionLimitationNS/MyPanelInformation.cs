/*
 * Wraps a single optional Enable string. Clone returns a new instance holding the same string, and
 * Equals considers two instances equal when both values are null or both contain identical
 * characters.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// MyPanelInformation
    /// </summary>
    public class MyPanelInformation
    {
        private String m_Enable;

        public MyPanelInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public MyPanelInformation Clone()
        {
            MyPanelInformation objMyPanelInformation = new MyPanelInformation();
            // .NET strings are immutable, so the clone and this instance can share the reference
            // without one's value changing through the other.
            objMyPanelInformation.Enable = this.m_Enable;
            return objMyPanelInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objMyPanelInformation"></param>
        /// <returns></returns>
        public bool Equals(MyPanelInformation objMyPanelInformation)
        {
            // A null argument returns false. A value present on only one side returns false. Two
            // present values are compared by String.Equals with ordinal, case-sensitive rules, so
            // "x" does not equal "X".
            if (null != objMyPanelInformation)
            {
                if (null == this.m_Enable && null != objMyPanelInformation.Enable || null != this.m_Enable && null == objMyPanelInformation.Enable) { return false; }
                else if (null != this.m_Enable && null != objMyPanelInformation.Enable)
                {
                    if (false == objMyPanelInformation.Enable.Equals(this.m_Enable)) { return false; }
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
