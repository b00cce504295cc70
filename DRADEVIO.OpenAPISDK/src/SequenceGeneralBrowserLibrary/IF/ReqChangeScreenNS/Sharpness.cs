/*
 * Stores a Protect string and a Value string, and provides Clone and a field-by-field Equals that
 * handles null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Sharpness
    /// Settings of Sharpness on SendSettings window
    /// </summary>
    public class Sharpness
    {

        #region Member Variable

        /// <summary>
        /// Left null by the empty constructor until a setter assigns them.
        /// </summary>
        private string m_Protect;	//Protect
        private string m_Value;	//Value

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public Sharpness()
        {

        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public Sharpness Clone()
        {
            Sharpness tmp = new Sharpness();
            // A member-wise copy is enough, because the two fields are immutable strings and the
            // copy shares no changeable state with this object.
            tmp.Protect = this.m_Protect;
            tmp.Value = this.m_Value;
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared Sharpness</param>
        /// <returns>m_Protect == obj.Protect && m_Value == obj.Value : true</returns>
        public bool Equals(Sharpness obj)
        {
            // False for a null argument. Protect is compared before Value, and a mismatch there
            // returns without looking at Value. Each field must be null on both sides or hold
            // strings equal by ordinal comparison, so "1" and " 1" differ and null never equals
            // "".
            if (obj != null)
            {
                if (this.m_Protect == null && obj.Protect != null || this.m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect)) return false;
                }
                if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            // Accepts any string, null included, without checking it.
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        #endregion Public Method

    }
}
