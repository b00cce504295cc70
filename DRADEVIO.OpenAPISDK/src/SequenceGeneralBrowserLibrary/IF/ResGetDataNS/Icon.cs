using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// Icon
    /// </summary>
    public class Icon
    {
        /// <summary>
        /// No is kept as text, so "1" and "01" count as different icons in Equals.
        /// </summary>
        private string m_No;

        /// <summary>
        /// Initialize object
        /// </summary>
        public Icon()
        {
        }

        /// <summary>
        /// Iconlone object
        /// </summary>
        /// <returns>clon object</returns>
        public Icon Clone()
        {
            Icon o = new Icon();
            // Immutable string, so this is a full copy.
            o.No = m_No;
            return o;
        }

        /// <summary>
        /// Comparing Icon object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(Icon obj)
        {
            // A null argument never matches; two icons with null No are equal.
            if (obj != null)
            {
                if (m_No == null && obj.No != null || m_No != null && obj.No == null) { return false; }
                if (m_No != null && obj.No != null)
                {
                    if (!obj.No.Equals(m_No)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set/Get No
        /// </summary>
        public string No
        {
            set { m_No = value; }
            get { return m_No; }
        }
    }
}
