using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for BlankPageRemoval.
    /// </summary>
    public class BlankPageRemoval
    {
        
        #region Private Members
        
        /// <summary>
        /// Flag to distinguish protected or not
        /// </summary>
        private string m_Protect;
        
        /// <summary>
        /// Whether blank pages are removed or not
        /// </summary>
        private string m_Value;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary BlankPageRemoval.
        /// </summary>
        public BlankPageRemoval()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public BlankPageRemoval Clone()
        {
            // Both fields are strings, so copying the references already yields an independent
            // copy.
            BlankPageRemoval newclass = new BlankPageRemoval();
            
            newclass.Protect = m_Protect;
            newclass.Value = m_Value;
            return newclass;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(BlankPageRemoval obj)
        {
            if (obj != null)
            {
                // Null and empty string are different values here, so an unset Protect never
                // equals one set to empty.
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
        #endregion
    }
}
