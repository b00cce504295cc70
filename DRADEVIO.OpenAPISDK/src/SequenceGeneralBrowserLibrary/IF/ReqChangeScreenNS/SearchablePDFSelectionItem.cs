/*
 * Wraps an optional SearchablePDFList so that it can be copied and compared as part of larger
 * settings objects. Clone and Equals both pass the work to the list's own Clone and Equals and
 * treat a missing list as a value of its own. Two items without a list are equal, and an item with
 * a list never equals one without.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// SearchablePDFSelectionItem
    /// Selection list of SearchablePDF ( OCR ) on SendSettingswindow
    /// SearchablePDFList: the information about the SearchablePDFList
    /// </summary>
    public class SearchablePDFSelectionItem
    {

        #region Member Variable

        /// <summary>
        /// Null after construction until the setter assigns a list. The getter returns the stored
        /// object itself, so changes made through it alter this item.
        /// </summary>
        private SearchablePDFList m_SearchablePDFList;	//SearchablePDFList

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchablePDFSelectionItem()
        {

            this.m_SearchablePDFList = null;
        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public SearchablePDFSelectionItem Clone()
        {
            SearchablePDFSelectionItem tmp = new SearchablePDFSelectionItem();
            if (this.m_SearchablePDFList != null)
            {
                // SearchablePDFList.Clone gives the copy its own array, so editing the list of one
                // item does not change the other.
                tmp.SearchablePDFList = this.m_SearchablePDFList.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared SearchablePDFSelectionItem</param>
        /// <returns>m_SearchablePDFList == obj.SearchablePDFList : true</returns>
        public bool Equals(SearchablePDFSelectionItem obj)
        {
            // False for a null argument. Otherwise the items are equal when both lists are null,
            // or when the lists match element by element, even if both are empty arrays.
            if (obj != null)
            {
                if (this.m_SearchablePDFList == null && obj.SearchablePDFList != null || this.m_SearchablePDFList != null && obj.SearchablePDFList == null)
                {
                    return false;
                }
                if (this.m_SearchablePDFList != null && obj.SearchablePDFList != null)
                {
                    if (!obj.SearchablePDFList.Equals(this.m_SearchablePDFList)) return false;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// SearchablePDFList
        /// </summary>
        public SearchablePDFList SearchablePDFList
        {
            set { m_SearchablePDFList = value; }
            get { return m_SearchablePDFList; }
        }

        #endregion Public Method

    }
}
