using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for BindingPositionSelectionItem.
    /// </summary>
    public class BindingPositionSelectionItem
    {
        
        #region Private Members
        
        /// <summary>
        /// PanelBrowserLibrary BindingPositionList
        /// </summary>
        private BindingPositionList m_BindingPositionList;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary BindingPositionSelectionItem.
        /// </summary>
        public BindingPositionSelectionItem()
        {
            m_BindingPositionList = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public BindingPositionSelectionItem Clone()
        {
            // Deep copy: the nested list is cloned, so editing the copy's list never affects the
            // original.
            BindingPositionSelectionItem newclass = new BindingPositionSelectionItem();
            
            // A missing list stays missing in the copy, keeping Equals true between the two.
            if (m_BindingPositionList != null)
            {
                newclass.BindingPositionList = m_BindingPositionList.Clone();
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
        public bool Equals(BindingPositionSelectionItem obj)
        {
            if (obj != null)
            {
                // A missing list equals only another missing list, never an empty one.
                if ((m_BindingPositionList == null && obj.BindingPositionList != null) || (m_BindingPositionList != null && obj.BindingPositionList == null))
                {
                    return false;
                }
                else
                {
                    if (m_BindingPositionList != null && obj.BindingPositionList != null)
                    {
                        // Delegates to BindingPositionList.Equals, so order and null slots in the
                        // inner array matter.
                        if (!obj.BindingPositionList.Equals(m_BindingPositionList))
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
        /// Gets or sets the binding position list.
        /// </summary>
        /// <value>
        /// The binding position list.
        /// </value>
        public BindingPositionList BindingPositionList
        {
            get
            {
                return m_BindingPositionList;
            }
            // Stored by reference; the caller and this item share the same list afterward.
            set
            {
                m_BindingPositionList = value;
            }
        }
        #endregion
    }
}
