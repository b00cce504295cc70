/*
 * Wraps an optional list of allowed permission levels in one nullable slot. Clone copies that list
 * through its own Clone and leaves null as null. Equals accepts two missing lists as equal and
 * otherwise defers to the list's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class PrintingAllowedLevelSelectionItem
    {
        private PrintingAllowedLevelList m_PrintingAllowedLevelList;
        public PrintingAllowedLevelSelectionItem()
        {
            m_PrintingAllowedLevelList = null;
        }

        /// <summary>
        /// The copy's slot is set only when the source has a list, so a null list is preserved as
        /// null.
        /// </summary>
        public PrintingAllowedLevelSelectionItem Clone()
        {
            PrintingAllowedLevelSelectionItem obj = new PrintingAllowedLevelSelectionItem();
            if (m_PrintingAllowedLevelList != null)
            {
                obj.PrintingAllowedLevelList = m_PrintingAllowedLevelList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// An overload used only with this static type; == and object.Equals remain reference
        /// comparisons. A null argument returns false.
        /// </summary>
        public bool Equals(PrintingAllowedLevelSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_PrintingAllowedLevelList == null && obj.PrintingAllowedLevelList != null) ||
                    (m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList == null))
                {
                    return false;
                }
                if (m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList != null)
                {
                    // The argument's list compares itself with this one, which checks length and
                    // each level string ordinally.
                    if (!obj.PrintingAllowedLevelList.Equals(m_PrintingAllowedLevelList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        ///<item name = "PrintingAllowedLevelList" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.PrintingAllowedLevelList" minOccurs = "0" maxOccurs = "1" description = "" format = ""><br/>
        public PrintingAllowedLevelList PrintingAllowedLevelList
        {
            get
            {
                return m_PrintingAllowedLevelList;
            }
            set
            {
                m_PrintingAllowedLevelList = value;
            }
        }
    }
}
