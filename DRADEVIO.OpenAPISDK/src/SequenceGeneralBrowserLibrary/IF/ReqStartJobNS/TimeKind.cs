using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// Time specifying method
    /// </summary>
    public class TimeKind
    {
        /// <summary>
        /// Stored as free text; no list of allowed kinds is checked here.
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Initialize object
        /// </summary>
        public TimeKind()
        {
        }

        /// <summary>
        /// TimeKindlone object
        /// </summary>
        /// <returns>clon object</returns>
        public TimeKind Clone()
        {
            TimeKind o = new TimeKind();
            // Shares the immutable string.
            o.Value = m_Value;
            return o;
        }

        /// <summary>
        /// Comparing TimeKind object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(TimeKind obj)
        {
            // Returns false for a null argument. Otherwise the values are equal when both are
            // null, or both hold the same characters in the same case.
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
