using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for ColorSetting.
    /// </summary>
    public class ColorSetting
    {
        
        #region Private Members
        
        /// <summary>
        /// Color selection
        /// </summary>
        private string m_Value;
        
        /// <summary>
        /// Whether protect or not
        /// </summary>
        private string m_Protect;
        
        /// <summary>
        /// ScanColorSelectionItem
        /// </summary>
        private ScanColorSelectionItem m_ScanColorSelectionItem;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary ColorSetting.
        /// </summary>
        public ColorSetting()
        {
            m_ScanColorSelectionItem = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public ColorSetting Clone()
        {
            // The color value and protect flag are copied directly; the scan color item is cloned
            // only when present.
            ColorSetting newclass = new ColorSetting();
            
            newclass.Value = m_Value;
            newclass.Protect = m_Protect;
            if (m_ScanColorSelectionItem != null)
            {
                newclass.ScanColorSelectionItem = m_ScanColorSelectionItem.Clone();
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
        public bool Equals(ColorSetting obj)
        {
            if (obj != null)
            {
                // Each field must match exactly, with null matching only null, for the settings to
                // be equal.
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
                // ScanColorSelectionItem is compared through its own Equals.
                if ((m_ScanColorSelectionItem == null && obj.ScanColorSelectionItem != null) || (m_ScanColorSelectionItem != null && obj.ScanColorSelectionItem == null))
                {
                    return false;
                }
                else
                {
                    if (m_ScanColorSelectionItem != null && obj.ScanColorSelectionItem != null)
                    {
                        if (!obj.ScanColorSelectionItem.Equals(m_ScanColorSelectionItem))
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
        /// Gets or sets the scan color selection item.
        /// </summary>
        /// <value>
        /// The scan color selection item.
        /// </value>
        public ScanColorSelectionItem ScanColorSelectionItem
        {
            get
            {
                return m_ScanColorSelectionItem;
            }
            set
            {
                m_ScanColorSelectionItem = value;
            }
        }
        #endregion
    }
}
