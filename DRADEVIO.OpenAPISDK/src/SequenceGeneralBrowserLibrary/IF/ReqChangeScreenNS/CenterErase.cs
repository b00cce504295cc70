using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for CenterErase.
    /// </summary>
    public class CenterErase
    {
        
        #region Private Members
        
        /// <summary>
        /// The setting status of Center erase
        /// </summary>
        private string m_Value;
        
        /// <summary>
        /// The amount of erasing the center of a rectangle
        /// </summary>
        private string m_EraseWidth;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary CenterErase.
        /// </summary>
        public CenterErase()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public CenterErase Clone()
        {
            // Both fields are strings, so copying references gives an independent copy.
            CenterErase newclass = new CenterErase();
            
            newclass.Value = m_Value;
            newclass.EraseWidth = m_EraseWidth;
            return newclass;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(CenterErase obj)
        {
            if (obj != null)
            {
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
                // The width is compared as text, so equal numbers written differently are unequal.
                if ((m_EraseWidth == null && obj.EraseWidth != null) || (m_EraseWidth != null && obj.EraseWidth == null))
                {
                    return false;
                }
                else
                {
                    if (m_EraseWidth != null && obj.EraseWidth != null)
                    {
                        if (!obj.EraseWidth.Equals(m_EraseWidth))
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
        /// Gets or sets the width of the erase.
        /// </summary>
        /// <value>
        /// The width of the erase.
        /// </value>
        public string EraseWidth
        {
            get
            {
                return m_EraseWidth;
            }
            set
            {
                m_EraseWidth = value;
            }
        }
        #endregion
    }
}
