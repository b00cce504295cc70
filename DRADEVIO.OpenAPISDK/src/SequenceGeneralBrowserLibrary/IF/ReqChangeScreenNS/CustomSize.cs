using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for CustomSize.
    /// </summary>
    public class CustomSize
    {
        
        #region Private Members
        
        /// <summary>
        /// Size of the long side
        /// </summary>
        private string m_X;
        
        /// <summary>
        /// Size of the short side
        /// </summary>
        private string m_Y;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary CustomSize.
        /// </summary>
        public CustomSize()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public CustomSize Clone()
        {
            // Both sides are strings, so copying references gives an independent copy.
            CustomSize newclass = new CustomSize();
            
            newclass.X = m_X;
            newclass.Y = m_Y;
            return newclass;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Equals(CustomSize obj)
        {
            if (obj != null)
            {
                // Sizes are compared as text, so the same length written in another form is
                // unequal.
                if ((m_X == null && obj.X != null) || (m_X != null && obj.X == null))
                {
                    return false;
                }
                else
                {
                    if (m_X != null && obj.X != null)
                    {
                        if (!obj.X.Equals(m_X))
                        {
                            return false;
                        }
                    }
                }
                if ((m_Y == null && obj.Y != null) || (m_Y != null && obj.Y == null))
                {
                    return false;
                }
                else
                {
                    if (m_Y != null && obj.Y != null)
                    {
                        if (!obj.Y.Equals(m_Y))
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
        /// Gets or sets the x.
        /// </summary>
        /// <value>
        /// The x.
        /// </value>
        public string X
        {
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the y.
        /// </summary>
        /// <value>
        /// The y.
        /// </value>
        public string Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }
        #endregion
    }
}
