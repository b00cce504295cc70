/*
 * Carries the settings for searchable PDF output as five optional strings (Protect, Value,
 * LanguageSelection, AdjustRotation and DocumentNameAutoExtraction) plus an optional selection
 * item. Clone copies the strings by reference and clones the selection item so that no mutable
 * object is shared. Equals goes through the five strings in declaration order and then the
 * selection item. It uses one rule for all: null matches only null, and present strings must be
 * ordinally equal. Adding a field requires updating both Clone and Equals, or copies will lose it
 * and comparisons will ignore it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class SearchablePDF
    {
        /// <summary>
        /// All five strings default to null, meaning "not set"; no default value is supplied here.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        private string m_LanguageSelection;
        private string m_AdjustRotation;
        private string m_DocumentNameAutoExtraction;
        private SearchablePDFSelectionItem m_SearchablePDFSelectionItem;
        public SearchablePDF()
        {
            // Only the nested item is reset explicitly; the strings start null through default
            // initialization.
            m_SearchablePDFSelectionItem = null;
        }

        /// <summary>
        /// Strings need no duplication because they are immutable; only the selection item needs
        /// its own copy.
        /// </summary>
        public SearchablePDF Clone()
        {
            SearchablePDF obj = new SearchablePDF();
            obj.Protect = m_Protect;
            obj.Value = m_Value;
            obj.LanguageSelection = m_LanguageSelection;
            obj.AdjustRotation = m_AdjustRotation;
            obj.DocumentNameAutoExtraction = m_DocumentNameAutoExtraction;
            if (m_SearchablePDFSelectionItem != null)
            {
                // Deep-copies the nested choices through the item's Clone when they are present.
                obj.SearchablePDFSelectionItem = m_SearchablePDFSelectionItem.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Overloads Equals for this type only, so hash-based collections and == still compare
        /// references. A null argument returns false.
        /// </summary>
        public bool Equals(SearchablePDF obj)
        {
            if (obj != null)
            {
                // Each field uses the same pair of checks: first reject null on one side only,
                // then compare values when both are present. The first mismatch found returns
                // false.
                if ((m_Protect == null && obj.Protect != null) ||
                    (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    // Comparison is ordinal and case-sensitive, so "On" and "on" make the settings
                    // unequal.
                    if (!obj.Protect.Equals(m_Protect))
                    {
                        return false;
                    }
                }
                if ((m_Value == null && obj.Value != null) ||
                    (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_LanguageSelection == null && obj.LanguageSelection != null) ||
                    (m_LanguageSelection != null && obj.LanguageSelection == null))
                {
                    return false;
                }
                if (m_LanguageSelection != null && obj.LanguageSelection != null)
                {
                    // A LanguageSelection of null and one of "" are treated as different settings.
                    if (!obj.LanguageSelection.Equals(m_LanguageSelection))
                    {
                        return false;
                    }
                }
                if ((m_AdjustRotation == null && obj.AdjustRotation != null) ||
                    (m_AdjustRotation != null && obj.AdjustRotation == null))
                {
                    return false;
                }
                if (m_AdjustRotation != null && obj.AdjustRotation != null)
                {
                    if (!obj.AdjustRotation.Equals(m_AdjustRotation))
                    {
                        return false;
                    }
                }
                if ((m_DocumentNameAutoExtraction == null && obj.DocumentNameAutoExtraction != null) ||
                    (m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction == null))
                {
                    return false;
                }
                if (m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction != null)
                {
                    if (!obj.DocumentNameAutoExtraction.Equals(m_DocumentNameAutoExtraction))
                    {
                        return false;
                    }
                }
                // The selection item is checked last, after all five strings have matched.
                if ((m_SearchablePDFSelectionItem == null && obj.SearchablePDFSelectionItem != null) ||
                    (m_SearchablePDFSelectionItem != null && obj.SearchablePDFSelectionItem == null))
                {
                    return false;
                }
                if (m_SearchablePDFSelectionItem != null && obj.SearchablePDFSelectionItem != null)
                {
                    // Delegates to the item's own Equals, so a change in how that type compares
                    // its choices changes this result too.
                    if (!obj.SearchablePDFSelectionItem.Equals(m_SearchablePDFSelectionItem))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

          ///<item name = "Protect" type = "string" minOccurs = "0" maxOccurs = "1" description = "" format = ""><br/>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            // A plain store with no validation; any string, including null, is accepted as is.
            set
            {
                m_Protect = value;
            }
        }

          ///<item name = "Value" type = "string" minOccurs = "0" maxOccurs = "1" description = "Compact PDF Settings Value" format = ""><br/>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

          ///<item name = "LanguageSelection" type = "string" minOccurs = "0" maxOccurs = "1" description = "Search Language Settings Settings" format = ""><br/>
        public string LanguageSelection
        {
            get
            {
                return m_LanguageSelection;
            }
            set
            {
                m_LanguageSelection = value;
            }
        }

          ///<item name = "AdjustRotation" type = "string" minOccurs = "0" maxOccurs = "1" description = "Automatic editing of scanned image Settings" format = ""><br/>
        public string AdjustRotation
        {
            get
            {
                return m_AdjustRotation;
            }
            set
            {
                m_AdjustRotation = value;
            }
        }

          ///<item name = "DocumentNameAutoExtraction" type = "string" minOccurs = "0" maxOccurs = "1" description = "Automatic extraction of file name settings" format = ""><br/>
        public string DocumentNameAutoExtraction
        {
            get
            {
                return m_DocumentNameAutoExtraction;
            }
            set
            {
                m_DocumentNameAutoExtraction = value;
            }
        }

          ///<item name = "SearchablePDFSelectionItem" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.SearchablePDFSelectionItem" minOccurs = "0" maxOccurs = "1" description = "" format = ""><br/>
        public SearchablePDFSelectionItem SearchablePDFSelectionItem
        {
            get
            {
                return m_SearchablePDFSelectionItem;
            }
            set
            {
                m_SearchablePDFSelectionItem = value;
            }
        }
    }
}
