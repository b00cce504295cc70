using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for BookOriginalSelectionItem.
    /// </summary>
    public class BookOriginalSelectionItem
    {
        
        #region Private Members
        
        /// <summary>
        /// PanelBrowserLibrary BookOriginalList
        /// </summary>
        private BookOriginalList m_BookOriginalList;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary BookOriginalSelectionItem.
        /// </summary>
        public BookOriginalSelectionItem()
        {
            m_BookOriginalList = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public BookOriginalSelectionItem Clone()
        {
            // The nested list is deep-cloned, so edits to the copy do not reach the original.
            BookOriginalSelectionItem newclass = new BookOriginalSelectionItem();
            
            if (m_BookOriginalList != null)
            {
                newclass.BookOriginalList = m_BookOriginalList.Clone();
            }
            return newclass;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(BookOriginalSelectionItem obj)
        {
            if (obj != null)
            {
                // A missing list equals only another missing list.
                if ((m_BookOriginalList == null && obj.BookOriginalList != null) || (m_BookOriginalList != null && obj.BookOriginalList == null))
                {
                    return false;
                }
                else
                {
                    if (m_BookOriginalList != null && obj.BookOriginalList != null)
                    {
                        if (!obj.BookOriginalList.Equals(m_BookOriginalList))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Public Properties
        
        /// <summary>
        /// Gets or sets the book original list.
        /// </summary>
        /// <value>
        /// The book original list.
        /// </value>
        public BookOriginalList BookOriginalList
        {
            get
            {
                return m_BookOriginalList;
            }
            set
            {
                m_BookOriginalList = value;
            }
        }
        #endregion
    }
}
