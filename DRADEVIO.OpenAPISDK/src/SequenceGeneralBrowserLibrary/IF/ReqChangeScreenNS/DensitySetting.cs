using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for DensitySetting.
    /// </summary>
    public class DensitySetting
    {
        
        #region Private Members
        
        /// <summary>
        /// Density value
        /// </summary>
        private string m_DensityLevel;
        
        /// <summary>
        /// Flag to distinguish protected or not
        /// </summary>
        private string m_Protect;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary DensitySetting.
        /// </summary>
        public DensitySetting()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public DensitySetting Clone()
        {
            // Both fields are strings, so copying references gives an independent copy.
            DensitySetting newclass = new DensitySetting();
            
            newclass.Protect = m_Protect;
            newclass.DensityLevel = m_DensityLevel;
            return newclass;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(DensitySetting obj)
        {
            if (obj != null)
            {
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
                // The density level is compared as text, so "+1" and "1" are unequal.
                if ((m_DensityLevel == null && obj.DensityLevel != null) || (m_DensityLevel != null && obj.DensityLevel == null))
                {
                    return false;
                }
                else
                {
                    if (m_DensityLevel != null && obj.DensityLevel != null)
                    {
                        if (!obj.DensityLevel.Equals(m_DensityLevel))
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
        /// Gets or sets the density level.
        /// </summary>
        /// <value>
        /// The density level.
        /// </value>
        public string DensityLevel
        {
            get
            {
                return m_DensityLevel;
            }
            set
            {
                m_DensityLevel = value;
            }
        }
        #endregion
    }
}
