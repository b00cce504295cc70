using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{

    /// <summary>
    /// Start chapter number.
    /// </summary>
    public class StartChapterNo
    {
        /// <summary>
        /// The number is kept as text, so no range or format check happens here.
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Initialize object
        /// </summary>
        public StartChapterNo()
        {
        }

        /// <summary>
        /// StartChapterNolone object
        /// </summary>
        /// <returns>clon object</returns>
        public StartChapterNo Clone()
        {
            StartChapterNo o = new StartChapterNo();
            // Strings are immutable; sharing the reference is a full copy.
            o.Value = m_Value;
            return o;
        }

        /// <summary>
        /// Comparing StartChapterNo object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(StartChapterNo obj)
        {
            // Values compare as strings, not numbers: "1" and "01" are different. A null argument
            // never matches.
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
