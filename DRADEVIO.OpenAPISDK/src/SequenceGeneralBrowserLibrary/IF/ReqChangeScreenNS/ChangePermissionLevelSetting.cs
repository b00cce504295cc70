using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for ChangePermissionLevelSetting.
    /// </summary>
    public class ChangePermissionLevelSetting
    {
        
        #region Private Members
        
        /// <summary>
        /// Flag to distinguish protected or not
        /// </summary>
        private string m_Protect;
        
        /// <summary>
        /// The setting status of the change permission level
        /// </summary>
        private string m_Value;
        
        /// <summary>
        /// ChangePermissionLevelSelectionItem
        /// </summary>
        private ChangePermissionLevelSelectionItem m_ChangePermissionLevelSelectionItem;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary ChangePermissionLevelSetting.
        /// </summary>
        public ChangePermissionLevelSetting()
        {
            m_ChangePermissionLevelSelectionItem = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public ChangePermissionLevelSetting Clone()
        {
            // Strings are copied by reference and the selection item is deep-cloned.
            ChangePermissionLevelSetting newclass = new ChangePermissionLevelSetting();
            
            newclass.Protect = m_Protect;
            newclass.Value = m_Value;
            if (m_ChangePermissionLevelSelectionItem != null)
            {
                newclass.ChangePermissionLevelSelectionItem = m_ChangePermissionLevelSelectionItem.Clone();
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
        public bool Equals(ChangePermissionLevelSetting obj)
        {
            if (obj != null)
            {
                // Fields are compared in order, null matching only null, with ordinal
                // case-sensitive string comparison.
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else
                {
                    if (m_Protect != null && obj.Protect != null)
                    {
                        if (!obj.Protect.Equals(m_Protect))
                        {
                            return false;
                        }
                    }
                }
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (m_Value != null && obj.Value != null)
                    {
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }
                }
                // The nested item must be present on both sides or absent on both.
                if ((m_ChangePermissionLevelSelectionItem == null && obj.ChangePermissionLevelSelectionItem != null) || (m_ChangePermissionLevelSelectionItem != null && obj.ChangePermissionLevelSelectionItem == null))
                {
                    return false;
                }
                else
                {
                    if (m_ChangePermissionLevelSelectionItem != null && obj.ChangePermissionLevelSelectionItem != null)
                    {
                        if (!obj.ChangePermissionLevelSelectionItem.Equals(m_ChangePermissionLevelSelectionItem))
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
        /// Gets or sets the protect.
        /// </summary>
        /// <value>
        /// The protect.
        /// </value>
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
        
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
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
        
        /// <summary>
        /// Gets or sets the change permission level selection item.
        /// </summary>
        /// <value>
        /// The change permission level selection item.
        /// </value>
        public ChangePermissionLevelSelectionItem ChangePermissionLevelSelectionItem
        {
            get
            {
                return m_ChangePermissionLevelSelectionItem;
            }
            set
            {
                m_ChangePermissionLevelSelectionItem = value;
            }
        }
        #endregion
    }
}
