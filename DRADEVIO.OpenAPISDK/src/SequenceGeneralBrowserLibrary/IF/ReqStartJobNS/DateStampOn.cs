using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// DateStampOn
    /// </summary>
    public class DateStampOn
    {
        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public DateStampOn()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DateStampOn Clone()
        {
            // Value is an immutable string, so sharing it is enough.
            DateStampOn datestampon = new DateStampOn();
            datestampon.Value = this.m_Value;
            return datestampon;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DateStampOn obj)
        {
            // Returns false for null. Two null Values match, a null against a value does not, and
            // text compares ordinally, so "" differs from null.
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
