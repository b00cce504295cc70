using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for ChangePermissionLevelSelectionItem.
    /// </summary>
    public class ChangePermissionLevelSelectionItem
    {
        
        #region Private Members
        
        /// <summary>
        /// PanelBrowserLibrary ChangePermissionLevelList
        /// </summary>
        private ChangePermissionLevelList m_ChangePermissionLevelList;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary ChangePermissionLevelSelectionItem.
        /// </summary>
        public ChangePermissionLevelSelectionItem()
        {
            m_ChangePermissionLevelList = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public ChangePermissionLevelSelectionItem Clone()
        {
            // The nested list is deep-cloned, so the copy can be edited on its own.
            ChangePermissionLevelSelectionItem newclass = new ChangePermissionLevelSelectionItem();
            
            if (m_ChangePermissionLevelList != null)
            {
                newclass.ChangePermissionLevelList = m_ChangePermissionLevelList.Clone();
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
        public bool Equals(ChangePermissionLevelSelectionItem obj)
        {
            if (obj != null)
            {
                // A missing list equals only another missing list; otherwise the arrays are
                // compared element by element.
                if ((m_ChangePermissionLevelList == null && obj.ChangePermissionLevelList != null) || (m_ChangePermissionLevelList != null && obj.ChangePermissionLevelList == null))
                {
                    return false;
                }
                else
                {
                    if (m_ChangePermissionLevelList != null && obj.ChangePermissionLevelList != null)
                    {
                        if (!obj.ChangePermissionLevelList.Equals(m_ChangePermissionLevelList))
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
        /// Gets or sets the change permission level list.
        /// </summary>
        /// <value>
        /// The change permission level list.
        /// </value>
        public ChangePermissionLevelList ChangePermissionLevelList
        {
            get
            {
                return m_ChangePermissionLevelList;
            }
            set
            {
                m_ChangePermissionLevelList = value;
            }
        }
        #endregion
    }
}
