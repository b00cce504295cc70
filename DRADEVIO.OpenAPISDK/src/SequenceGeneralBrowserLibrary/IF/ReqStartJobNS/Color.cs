using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// Color
    /// </summary>
    public class Color
    {
        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public Color()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Color Clone()
        {
            // Sharing the immutable Value string is enough for an independent copy.
            Color color = new Color();
            color.Value = this.m_Value;
            return color;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Color obj)
        {
            // Returns false for null. Two null Values are equal, a null against a value is not,
            // and text compares ordinally and case-sensitively.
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
