/*
 * Wraps an optional BindingPositionList so that it can be copied and compared as one unit. Clone
 * builds the copy from the list's Clone, and Equals relies on the list's Equals. A null list
 * counts as equal only to another null list.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BindingPositionSelectionItem
    {
        private BindingPositionList m_BindingPositionList;

        public BindingPositionSelectionItem()
        {
            m_BindingPositionList = null;
        }

        public BindingPositionSelectionItem Clone()
        {
            BindingPositionSelectionItem objResult = new BindingPositionSelectionItem();
            // Leaves the copy's list null when this item has none. Otherwise the copy gets its own
            // array.
            if (m_BindingPositionList != null)
                objResult.BindingPositionList = m_BindingPositionList.Clone();
            return objResult;
        }

        public Boolean Equals(BindingPositionSelectionItem obj)
        {
            if (obj != null)
            {
                // If only one side holds a list, the items are unequal. When both hold one, the
                // lists are compared by length and then element by element.
                if (this.m_BindingPositionList == null && obj.BindingPositionList != null || this.m_BindingPositionList != null && obj.BindingPositionList == null)
                {
                    return false;
                } else {
                    if (this.m_BindingPositionList != null && obj.BindingPositionList != null)
                    {
                        if (!obj.BindingPositionList.Equals(this.m_BindingPositionList))
                            return false;
                    }
                    return true;
                }
            }// end if (obj != null)
            else
                return false;
        }// end of Equals

        /// <summary>
        /// Assigns the reference directly, so two items can end up sharing one list unless Clone is
        /// used.
        /// </summary>
        public BindingPositionList BindingPositionList
        {
            get { return m_BindingPositionList; }
            set { m_BindingPositionList = value; }
        }
    }
}
