using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// Start page number
    /// </summary>
    public class StartPageNo
    {
        /// <summary>
        /// Kept as a string; nothing here parses it or limits it to a page range.
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Initialize object
        /// </summary>
        public StartPageNo()
        {
        }

        /// <summary>
        /// StartPageNolone object
        /// </summary>
        /// <returns>clon object</returns>
        public StartPageNo Clone()
        {
            StartPageNo o = new StartPageNo();
            // Copying the string reference is enough because strings are immutable.
            o.Value = m_Value;
            return o;
        }

        /// <summary>
        /// Comparing StartPageNo object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(StartPageNo obj)
        {
            // Text comparison, ordinal and case-sensitive: "2" and " 2" differ. A null argument
            // returns false; two null values are equal.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null) { return false; }
                if (m_Value != null && obj.Value != null)
                {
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
