/*
 * Holds an OCR setting as two nested list objects, one for output methods and one for language
 * selection, each left null until a caller assigns it through its property. Clone and Equals go
 * through the same two slots in the same order and hand the real work to the nested types. Adding
 * a field therefore means extending the constructor, Clone and Equals together; otherwise copies
 * and comparisons will ignore it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class OcrSettingDetails
    {
        /// <summary>
        /// Null means the list is absent, and every method here checks for null before using it.
        /// </summary>
        private OutputMethodList m_OutputMethodList;
        private LanguageSelectionList m_LanguageSelectionList;
        public OcrSettingDetails()
        {
            m_OutputMethodList = null;
            m_LanguageSelectionList = null;
        }

        /// <summary>
        /// Fills a new instance with the results of each nested list's own Clone call; a null slot
        /// stays null in the copy and never becomes an empty list.
        /// </summary>
        public OcrSettingDetails Clone()
        {
            OcrSettingDetails obj = new OcrSettingDetails();
            if (m_OutputMethodList != null)
            {
                obj.OutputMethodList = m_OutputMethodList.Clone();
            }
            if (m_LanguageSelectionList != null)
            {
                obj.LanguageSelectionList = m_LanguageSelectionList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// This is an overload, not an override of object.Equals, so it runs only when the static
        /// type is OcrSettingDetails. The == operator and hash-based collections still compare by
        /// reference. A null argument returns false.
        /// </summary>
        public bool Equals(OcrSettingDetails obj)
        {
            if (obj != null)
            {
                // Null on exactly one side means unequal; null on both sides counts as a match and
                // moves on to the next slot.
                if ((m_OutputMethodList == null && obj.OutputMethodList != null) ||
                    (m_OutputMethodList != null && obj.OutputMethodList == null))
                {
                    return false;
                }
                if (m_OutputMethodList != null && obj.OutputMethodList != null)
                {
                    // The argument's list is asked to compare itself with this one, so the rule is
                    // whatever that nested type's Equals defines.
                    if (!obj.OutputMethodList.Equals(m_OutputMethodList))
                    {
                        return false;
                    }
                }
                if ((m_LanguageSelectionList == null && obj.LanguageSelectionList != null) ||
                    (m_LanguageSelectionList != null && obj.LanguageSelectionList == null))
                {
                    return false;
                }
                if (m_LanguageSelectionList != null && obj.LanguageSelectionList != null)
                {
                    if (!obj.LanguageSelectionList.Equals(m_LanguageSelectionList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        ///<item name = "OutputMethodList" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.OutputMethodList" minOccurs = "1" maxOccurs = "1" description = "" format = ""><br/>
        public OutputMethodList OutputMethodList
        {
            get
            {
                return m_OutputMethodList;
            }
            set
            {
                m_OutputMethodList = value;
            }
        }

        ///<item name = "LanguageSelectionList" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.LanguageSelectionList" minOccurs = "1" maxOccurs = "1" description = "" format = ""><br/>
        public LanguageSelectionList LanguageSelectionList
        {
            get
            {
                return m_LanguageSelectionList;
            }
            set
            {
                m_LanguageSelectionList = value;
            }
        }
    }
}
