/*
 * Wraps a single optional Enable string. Clone gives a new instance with the same value, and
 * Equals matches two instances when both values are null or both hold identical characters.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// FaxScanInformation
    /// </summary>
    public class FaxScanInformation
    {
        private String m_Enable;

        public FaxScanInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public FaxScanInformation Clone()
        {
            FaxScanInformation objFaxScanInformation = new FaxScanInformation();
            // Because .NET strings are immutable, copying the reference is enough to keep the
            // clone's value independent of later assignments to this object.
            objFaxScanInformation.Enable = this.m_Enable;
            return objFaxScanInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objFaxScanInformation"></param>
        /// <returns></returns>
        public bool Equals(FaxScanInformation objFaxScanInformation)
        {
            // A null argument returns false. A null Enable on exactly one side returns false. Two
            // non-null values go to String.Equals, which is ordinal and case-sensitive, so "x" and
            // "X" do not match.
            if (null != objFaxScanInformation)
            {
                if (null == this.m_Enable && null != objFaxScanInformation.Enable || null != this.m_Enable && null == objFaxScanInformation.Enable) { return false; }
                else if (null != this.m_Enable && null != objFaxScanInformation.Enable)
                {
                    if (false == objFaxScanInformation.Enable.Equals(this.m_Enable)) { return false; }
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
