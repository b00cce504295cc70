using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// CopyGuard
    /// </summary>
    public class CopyGuard
    {
        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public CopyGuard()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public CopyGuard Clone()
        {
            // Sharing the immutable Value string gives an independent copy.
            CopyGuard copyguard = new CopyGuard();
            copyguard.Value = this.m_Value;
            return copyguard;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(CopyGuard obj)
        {
            // Returns false for null. Two null Values match, a null against a value does not, and
            // text compares ordinally and case-sensitively.
            if (obj != null)
            {
                if (((this.m_Value == null) && (obj.Value != null)) || ((this.m_Value != null) && (obj.Value == null)))
                {
                    return false;
                }
                else if ((this.m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

    }
}
