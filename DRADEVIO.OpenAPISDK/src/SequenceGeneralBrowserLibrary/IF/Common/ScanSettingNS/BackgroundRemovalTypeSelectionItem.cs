/*
 * Wraps an optional BackgroundRemovalTypeList so that it can be copied and compared as one unit.
 * Clone and Equals pass the work down to the list's own methods. A null list is allowed and counts
 * as equal only to another null list.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BackgroundRemovalTypeSelectionItem
    {
        private BackgroundRemovalTypeList m_BackgroundRemovalTypeList;

        public BackgroundRemovalTypeSelectionItem()
        {
            m_BackgroundRemovalTypeList = null;
        }

        public BackgroundRemovalTypeSelectionItem Clone()
        {
            BackgroundRemovalTypeSelectionItem objResult = new BackgroundRemovalTypeSelectionItem();
            // The copy gets its own array through the list's Clone. Without that, changes made
            // through one item would show in the other.
            if (m_BackgroundRemovalTypeList != null)
                objResult.BackgroundRemovalTypeList = m_BackgroundRemovalTypeList.Clone();
            return objResult;
        }

        public Boolean Equals(BackgroundRemovalTypeSelectionItem obj)
        {
            if (obj != null)
            {
                // If only one side holds a list, the items are unequal. When both hold one, the
                // result is the list's element-by-element, order-sensitive Equals.
                if (this.m_BackgroundRemovalTypeList == null && obj.BackgroundRemovalTypeList != null || this.m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList == null)
                {
                    return false;
                } else {
                    if (this.m_BackgroundRemovalTypeList != null && obj.BackgroundRemovalTypeList != null)
                    {
                        if (!obj.BackgroundRemovalTypeList.Equals(this.m_BackgroundRemovalTypeList))
                            return false;
                    }
                    return true;
                }
            }// end if (obj != null)
            else
                return false;
        }// end of Equals

        /// <summary>
        /// Stores the given list itself rather than a copy, so later changes made through the
        /// caller's reference appear here.
        /// </summary>
        public BackgroundRemovalTypeList BackgroundRemovalTypeList
        {
            get { return m_BackgroundRemovalTypeList; }
            set { m_BackgroundRemovalTypeList = value; }
        }
    }
}
