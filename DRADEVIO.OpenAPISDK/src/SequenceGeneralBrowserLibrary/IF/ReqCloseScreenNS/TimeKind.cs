/*
 * Holds one optional string value for the close-screen request, copied by Clone and compared by
 * Equals, where null on both sides counts as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    public class TimeKind
    {
        #region Constructor
        public TimeKind()
        {
        }
        #endregion

        #region Clone Method
        /// <summary>
        /// Copying the reference is enough because strings are immutable; assigning Value on the
        /// clone later does not touch this object.
        /// </summary>
        public TimeKind Clone()
        {
            TimeKind ret = new TimeKind();
            ret.m_Value = this.m_Value;
            return ret;
        }
        #endregion

        #region Equals Method
        /// <summary>
        /// Returns false for a null argument or when only one side's Value is null; otherwise
        /// compares the text case-sensitively, so "Start" against "start" gives false.
        /// </summary>
        public bool Equals(TimeKind obj)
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
