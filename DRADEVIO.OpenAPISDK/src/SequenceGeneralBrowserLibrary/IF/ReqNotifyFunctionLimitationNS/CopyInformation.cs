/*
 * Wraps a single optional Enable string. Clone copies the string into a new instance, and Equals
 * compares it, treating two null values as equal and a null argument as unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// CopyInformation
    /// </summary>
    public class CopyInformation
    {
        private String m_Enable;

        public CopyInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public CopyInformation Clone()
        {
            CopyInformation objCopyInformation = new CopyInformation();
            // .NET strings are immutable, so sharing the reference still leaves the copy with a
            // value that cannot change under it.
            objCopyInformation.Enable = this.m_Enable;
            return objCopyInformation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objCopyInformation"></param>
        /// <returns></returns>
        public bool Equals(CopyInformation objCopyInformation)
        {
            // A null argument returns false. String.Equals compares ordinally and
            // case-sensitively, so for example "x" and "X" differ, while two null Enable values
            // fall through both checks and return true.
            if (null != objCopyInformation)
            {
                if (null == this.m_Enable && null != objCopyInformation.Enable || null != this.m_Enable && null == objCopyInformation.Enable) { return false; }
                else if (null != this.m_Enable && null != objCopyInformation.Enable)
                {
                    if (false == objCopyInformation.Enable.Equals(this.m_Enable)) { return false; }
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
