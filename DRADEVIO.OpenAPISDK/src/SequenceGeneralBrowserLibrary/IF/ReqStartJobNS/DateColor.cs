using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// DateColor
    /// </summary>
    public class DateColor
    {
        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public DateColor()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public DateColor Clone()
        {
            // Value is an immutable string, so the copy can share it.
            DateColor datecolor = new DateColor();
            datecolor.Value = this.m_Value;
            return datecolor;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DateColor obj)
        {
            // This overload applies only when the argument's static type is DateColor. Null is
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
