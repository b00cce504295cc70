using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{

    /// <summary>
    /// Staple
    /// </summary>
    public class Staple
    {
        private string m_Value;

        /// <summary>
        /// Initialize object
        /// </summary>
        public Staple()
        {
        }

        /// <summary>
        /// Staplelone object
        /// </summary>
        /// <returns>clon object</returns>
        public Staple Clone()
        {
            // Value is a string, so copying the reference gives an independent copy in effect.
            Staple o = new Staple();
            o.Value = m_Value;
            return o;
        }

        /// <summary>
        /// Comparing Staple object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(Staple obj)
        {
            // A null argument never matches. A null Value matches only a null Value; otherwise the
            // comparison is ordinal and case-sensitive.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null) { return false; }
                if (m_Value != null && obj.Value != null)
                {
                    // Calls Equals on the argument's value; both are non-null here.
                    if (!obj.Value.Equals(m_Value)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set/Get Value
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
