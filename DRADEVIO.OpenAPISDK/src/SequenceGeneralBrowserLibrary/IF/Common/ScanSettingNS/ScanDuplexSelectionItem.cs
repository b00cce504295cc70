/*
 * Wraps an optional duplex-mode list in one slot. Clone and Equals pass through to that list, and
 * both treat a missing list as null and not as empty.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class ScanDuplexSelectionItem
    {
        private ScanDuplexModeList m_ScanDuplexModeList;
        public ScanDuplexSelectionItem()
        {
            m_ScanDuplexModeList = null;
        }

        /// <summary>
        /// The copy receives the list's own clone only when a list is present.
        /// </summary>
        public ScanDuplexSelectionItem Clone()
        {
            ScanDuplexSelectionItem obj = new ScanDuplexSelectionItem();
            if (m_ScanDuplexModeList != null)
            {
                obj.ScanDuplexModeList = m_ScanDuplexModeList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// A type-specific overload; null returns false, and two missing lists are equal.
        /// </summary>
        public bool Equals(ScanDuplexSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_ScanDuplexModeList == null && obj.ScanDuplexModeList != null) ||
                    (m_ScanDuplexModeList != null && obj.ScanDuplexModeList == null))
                {
                    return false;
                }
                if (m_ScanDuplexModeList != null && obj.ScanDuplexModeList != null)
                {
                    // Comparison rests on the list's Equals, which checks each mode string in
                    // order.
                    if (!obj.ScanDuplexModeList.Equals(m_ScanDuplexModeList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        ///<item name = "ScanDuplexModeList" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.ScanDuplexModeList" minOccurs = "0" maxOccurs = "1" description = "" format = ""><br/>
        public ScanDuplexModeList ScanDuplexModeList
        {
            get
            {
                return m_ScanDuplexModeList;
            }
            set
            {
                m_ScanDuplexModeList = value;
            }
        }
    }
}
