using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// DatePosition
    /// </summary>
    public class DatePosition
    {
        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatePosition()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DatePosition Clone()
        {
            // Sharing the immutable Value string gives a copy independent of this instance.
            DatePosition dateposition = new DatePosition();
            dateposition.Value = this.m_Value;
            return dateposition;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DatePosition obj)
        {
            // This overload applies only when the argument's static type is DatePosition. Null is
            // never equal; two null Values match, otherwise Values compare ordinally.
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
