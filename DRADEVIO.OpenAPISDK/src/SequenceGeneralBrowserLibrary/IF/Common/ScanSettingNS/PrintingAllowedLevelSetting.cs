/*
 * Describes a permission-level setting: a Protect string, a Value string and an optional selection
 * item that holds the list of choices. Clone copies the two strings by reference and clones the
 * selection item, so the copy shares no mutable object with the source. Equals compares Protect,
 * then Value, then the selection item, and stops at the first difference, with the same null rules
 * for every field.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class PrintingAllowedLevelSetting
    {
        /// <summary>
        /// Both string fields start null because nothing assigns them here, and null is a valid
        /// "not set" state throughout.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        private PrintingAllowedLevelSelectionItem m_PrintingAllowedLevelSelectionItem;
        public PrintingAllowedLevelSetting()
        {
            // Only the selection item is reset; the strings rely on default field initialization.
            m_PrintingAllowedLevelSelectionItem = null;
        }

        public PrintingAllowedLevelSetting Clone()
        {
            PrintingAllowedLevelSetting obj = new PrintingAllowedLevelSetting();
            // Strings are immutable, so sharing the references gives the copy the same effect as
            // duplicating them.
            obj.Protect = m_Protect;
            obj.Value = m_Value;
            if (m_PrintingAllowedLevelSelectionItem != null)
            {
                obj.PrintingAllowedLevelSelectionItem = m_PrintingAllowedLevelSelectionItem.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Overloads Equals for this type only; dictionaries and == still use reference identity. A
        /// null argument yields false.
        /// </summary>
        public bool Equals(PrintingAllowedLevelSetting obj)
        {
            if (obj != null)
            {
                // A null Protect on only one side makes the settings unequal; null on both sides
                // matches.
                if ((m_Protect == null && obj.Protect != null) ||
                    (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null)
                {
                    // Ordinal, case-sensitive comparison, so "On" and "on" are different.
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
                // The nested item gets the same null-pairing check as the strings before it is
                // compared in depth.
                if ((m_PrintingAllowedLevelSelectionItem == null && obj.PrintingAllowedLevelSelectionItem != null) ||
                    (m_PrintingAllowedLevelSelectionItem != null && obj.PrintingAllowedLevelSelectionItem == null))
                {
                    return false;
                }
                if (m_PrintingAllowedLevelSelectionItem != null && obj.PrintingAllowedLevelSelectionItem != null)
                {
                    // Delegates to the item's Equals, which in turn compares the nested level
                    // lists element by element.
                    if (!obj.PrintingAllowedLevelSelectionItem.Equals(m_PrintingAllowedLevelSelectionItem))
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
            set
            {
                m_Protect = value;
            }
        }

          ///<item name = "Value" type = "string" minOccurs = "0" maxOccurs = "1" description = "Settings (in permission level units)" format = ""><br/>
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

          ///<item name = "PrintingAllowedLevelSelectionItem" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.PrintingAllowedLevelSelectionItem" minOccurs = "0" maxOccurs = "1" description = "" format = ""><br/>
        public PrintingAllowedLevelSelectionItem PrintingAllowedLevelSelectionItem
        {
            get
            {
                return m_PrintingAllowedLevelSelectionItem;
            }
            set
            {
                m_PrintingAllowedLevelSelectionItem = value;
            }
        }
    }
}
