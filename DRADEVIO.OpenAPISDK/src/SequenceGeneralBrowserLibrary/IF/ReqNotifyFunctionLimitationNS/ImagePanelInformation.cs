/*
 * Wraps a single optional Enable string. Clone creates a new instance carrying the same string,
 * and Equals accepts two instances whose values are both null or character-for-character equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// ImagePanelInformation
    /// </summary>
    public class ImagePanelInformation
    {
        private String m_Enable;

        public ImagePanelInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ImagePanelInformation Clone()
        {
            ImagePanelInformation objImagePanelInformation = new ImagePanelInformation();
            // .NET strings are immutable, so the shared reference cannot be changed through either
            // object; reassigning Enable on one leaves the other untouched.
            objImagePanelInformation.Enable = this.m_Enable;
            return objImagePanelInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objImagePanelInformation"></param>
        /// <returns></returns>
        public bool Equals(ImagePanelInformation objImagePanelInformation)
        {
            // A null argument returns false. A value present on one side only returns false. Two
            // present values are compared with String.Equals, which is ordinal and case-sensitive,
            // so "x" against "X" returns false.
            if (null != objImagePanelInformation)
            {
                if (null == this.m_Enable && null != objImagePanelInformation.Enable || null != this.m_Enable && null == objImagePanelInformation.Enable) { return false; }
                else if (null != this.m_Enable && null != objImagePanelInformation.Enable)
                {
                    if (false == objImagePanelInformation.Enable.Equals(this.m_Enable)) { return false; }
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
