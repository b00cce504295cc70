/*
 * Holds one optional string value for the close-screen request, with a Clone that copies it and an
 * Equals that compares it, counting two nulls as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    public class StartPageNo
    {
        #region Constructor
        public StartPageNo()
        {
        }
        #endregion

        #region Clone Method
        /// <summary>
        /// Sharing the string reference gives an independent copy because strings are immutable, so
        /// later setting Value on either object leaves the other unchanged.
        /// </summary>
        public StartPageNo Clone()
        {
            StartPageNo ret = new StartPageNo();
            ret.m_Value = this.m_Value;
            return ret;
        }
        #endregion

        #region Equals Method
        /// <summary>
        /// A null argument returns false; otherwise null on both sides matches, and non-null values
        /// compare ordinally and case-sensitively, so "2" against "02" gives false.
        /// </summary>
        public bool Equals(StartPageNo obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null)
                 || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (m_Value != null && obj.Value != null)
                    {
                        if (!obj.Value.Equals(this.m_Value))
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

        private string m_Value;
        public string Value
        {
            set { this.m_Value = value; }
            get { return this.m_Value; }
        }
    }
}
