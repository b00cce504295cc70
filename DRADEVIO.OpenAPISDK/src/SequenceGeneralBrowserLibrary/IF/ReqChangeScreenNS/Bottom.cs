using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for Bottom.
    /// </summary>
    public class Bottom
    {
        
        #region Private Members
        
        /// <summary>
        /// The setting status of Freme erase
        /// </summary>
        private string m_Value;
        
        /// <summary>
        /// The amount of erasing
        /// </summary>
        private string m_EraseAmount;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary Bottom.
        /// </summary>
        public Bottom()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public Bottom Clone()
        {
            // Both fields are strings, so copying references gives an independent copy.
            Bottom newclass = new Bottom();
            
            newclass.Value = m_Value;
            newclass.EraseAmount = m_EraseAmount;
            return newclass;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(Bottom obj)
        {
            if (obj != null)
            {
                // Null matches only null, and values are compared ordinally, so "5" and "05" are
                // unequal even if they mean the same amount.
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
                if ((m_EraseAmount == null && obj.EraseAmount != null) || (m_EraseAmount != null && obj.EraseAmount == null))
                {
                    return false;
                }
                else
                {
                    if (m_EraseAmount != null && obj.EraseAmount != null)
                    {
                        if (!obj.EraseAmount.Equals(m_EraseAmount))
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
        /// Gets or sets the erase amount.
        /// </summary>
        /// <value>
        /// The erase amount.
        /// </value>
        public string EraseAmount
        {
            get
            {
                return m_EraseAmount;
            }
            set
            {
                m_EraseAmount = value;
            }
        }
        #endregion
    }
}
