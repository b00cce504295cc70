using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for BindingPositionSetting.
    /// </summary>
    public class BindingPositionSetting
    {
        
        #region Private Members
        
        /// <summary>
        /// The setting status of binding position
        /// </summary>
        private string m_Value;
        
        /// <summary>
        /// proteced
        /// </summary>
        private string m_Protect;
        
        /// <summary>
        /// BindingPositionSelectionItem
        /// </summary>
        private BindingPositionSelectionItem m_BindingPositionSelectionItem;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary BindingPositionSetting.
        /// </summary>
        public BindingPositionSetting()
        {
            m_BindingPositionSelectionItem = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public BindingPositionSetting Clone()
        {
            // Strings are copied by reference and the selection item is deep-cloned, so the copy
            // can be edited without touching the source.
            BindingPositionSetting newclass = new BindingPositionSetting();
            
            newclass.Value = m_Value;
            newclass.Protect = m_Protect;
            if (m_BindingPositionSelectionItem != null)
            {
                newclass.BindingPositionSelectionItem = m_BindingPositionSelectionItem.Clone();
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
        public bool Equals(BindingPositionSetting obj)
        {
            if (obj != null)
            {
                // Each field is compared in turn with null matching only null; the first mismatch
                // returns false.
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (m_Value != null && obj.Value != null)
                    {
                        // String comparison is ordinal and case-sensitive, so values differing
                        // only in case are unequal.
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }
                }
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
                // The nested item is compared through its own Equals, which in turn compares the
                // binding position arrays element by element.
                if ((m_BindingPositionSelectionItem == null && obj.BindingPositionSelectionItem != null) || (m_BindingPositionSelectionItem != null && obj.BindingPositionSelectionItem == null))
                {
                    return false;
                }
                else
                {
                    if (m_BindingPositionSelectionItem != null && obj.BindingPositionSelectionItem != null)
                    {
                        if (!obj.BindingPositionSelectionItem.Equals(m_BindingPositionSelectionItem))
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
        /// Gets or sets the binding position selection item.
        /// </summary>
        /// <value>
        /// The binding position selection item.
        /// </value>
        public BindingPositionSelectionItem BindingPositionSelectionItem
        {
            get
            {
                return m_BindingPositionSelectionItem;
            }
            set
            {
                m_BindingPositionSelectionItem = value;
            }
        }
        #endregion
    }
}
