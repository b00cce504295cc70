/*
 * Holds an optional scan-size list in one slot. Clone delegates to that list's Clone, and Equals
 * accepts matching nulls and otherwise delegates to the list.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class ScanSizeSelectionItem
    {
        private ScanSizeList m_ScanSizeList;
        public ScanSizeSelectionItem()
        {
            m_ScanSizeList = null;
        }

        /// <summary>
        /// Returns a fresh instance; the nested list is cloned only when it exists.
        /// </summary>
        public ScanSizeSelectionItem Clone()
        {
            ScanSizeSelectionItem obj = new ScanSizeSelectionItem();
            if (m_ScanSizeList != null)
            {
                obj.ScanSizeList = m_ScanSizeList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// A null argument returns false, and exactly one missing list means unequal.
        /// </summary>
        public bool Equals(ScanSizeSelectionItem obj)
        {
            if (obj != null)
            {
                if ((m_ScanSizeList == null && obj.ScanSizeList != null) ||
                    (m_ScanSizeList != null && obj.ScanSizeList == null))
                {
                    return false;
                }
                if (m_ScanSizeList != null && obj.ScanSizeList != null)
                {
                    // Equality depends on the nested list, which in turn compares its single
                    // details object.
                    if (!obj.ScanSizeList.Equals(m_ScanSizeList))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        ///<item name = "ScanSizeList" type = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.ScanSizeList" minOccurs = "0" maxOccurs = "1" description = "" format = ""><br/>
        public ScanSizeList ScanSizeList
        {
            get
            {
                return m_ScanSizeList;
            }
            set
            {
                m_ScanSizeList = value;
            }
        }
    }
}
