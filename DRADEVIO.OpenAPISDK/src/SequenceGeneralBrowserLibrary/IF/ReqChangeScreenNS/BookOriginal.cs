using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// A class for BookOriginal.
    /// </summary>
    public class BookOriginal
    {
        
        #region Private Members
        
        /// <summary>
        /// Whether protect or not
        /// </summary>
        private string m_Protect;
        
        /// <summary>
        /// Whether it is on or off
        /// </summary>
        private string m_Value;
        
        /// <summary>
        /// Output method
        /// </summary>
        private string m_OutputMethod;
        
        /// <summary>
        /// Opening method
        /// </summary>
        private string m_OpeningMethod;
        
        /// <summary>
        /// frame erase
        /// </summary>
        private FrameErase m_FrameErase;
        
        /// <summary>
        /// center erase
        /// </summary>
        private CenterErase m_CenterErase;
        
        private BookOriginalSelectionItem m_BookOriginalSelectionItem;
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Construct NumPanelBrowserLibrary BookOriginal.
        /// </summary>
        public BookOriginal()
        {
            // All three nested settings start unset; Clone and Equals treat null as a distinct
            // state rather than as a default.
            m_FrameErase = null;
            m_CenterErase = null;
            m_BookOriginalSelectionItem = null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public BookOriginal Clone()
        {
            // Scalar strings are copied directly; the three nested objects are cloned only when
            // present, so absent parts stay null in the copy.
            BookOriginal newclass = new BookOriginal();
            
            newclass.Protect = m_Protect;
            newclass.Value = m_Value;
            newclass.OutputMethod = m_OutputMethod;
            newclass.OpeningMethod = m_OpeningMethod;
            if (m_FrameErase != null)
            {
                newclass.FrameErase = m_FrameErase.Clone();
            }
            if (m_CenterErase != null)
            {
                newclass.CenterErase = m_CenterErase.Clone();
            }
            if (m_BookOriginalSelectionItem != null)
            {
                newclass.BookOriginalSelectionItem = m_BookOriginalSelectionItem.Clone();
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
        public bool Equals(BookOriginal obj)
        {
            // Fields are compared in declaration order and comparison stops at the first
            // difference, including a nested object that is present on one side only.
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
                if ((m_OutputMethod == null && obj.OutputMethod != null) || (m_OutputMethod != null && obj.OutputMethod == null))
                {
                    return false;
                }
                else
                {
                    if (m_OutputMethod != null && obj.OutputMethod != null)
                    {
                        if (!obj.OutputMethod.Equals(m_OutputMethod))
                        {
                            return false;
                        }
                    }
                }
                if ((m_OpeningMethod == null && obj.OpeningMethod != null) || (m_OpeningMethod != null && obj.OpeningMethod == null))
                {
                    return false;
                }
                else
                {
                    if (m_OpeningMethod != null && obj.OpeningMethod != null)
                    {
                        if (!obj.OpeningMethod.Equals(m_OpeningMethod))
                        {
                            return false;
                        }
                    }
                }
                // Frame erase is compared through FrameErase.Equals, so its own field rules apply.
                if ((m_FrameErase == null && obj.FrameErase != null) || (m_FrameErase != null && obj.FrameErase == null))
                {
                    return false;
                }
                else
                {
                    if (m_FrameErase != null && obj.FrameErase != null)
                    {
                        if (!obj.FrameErase.Equals(m_FrameErase))
                        {
                            return false;
                        }
                    }
                }
                if ((m_CenterErase == null && obj.CenterErase != null) || (m_CenterErase != null && obj.CenterErase == null))
                {
                    return false;
                }
                else
                {
                    if (m_CenterErase != null && obj.CenterErase != null)
                    {
                        if (!obj.CenterErase.Equals(m_CenterErase))
                        {
                            return false;
                        }
                    }
                }
                // The selection item comparison reaches down to the output method array, where
                // order matters.
                if ((m_BookOriginalSelectionItem == null && obj.BookOriginalSelectionItem != null) || (m_BookOriginalSelectionItem != null && obj.BookOriginalSelectionItem == null))
                {
                    return false;
                }
                else
                {
                    if (m_BookOriginalSelectionItem != null && obj.BookOriginalSelectionItem != null)
                    {
                        if (!obj.BookOriginalSelectionItem.Equals(m_BookOriginalSelectionItem))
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
        /// Gets or sets the output method.
        /// </summary>
        /// <value>
        /// The output method.
        /// </value>
        public string OutputMethod
        {
            get
            {
                return m_OutputMethod;
            }
            set
            {
                m_OutputMethod = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the opening method.
        /// </summary>
        /// <value>
        /// The opening method.
        /// </value>
        public string OpeningMethod
        {
            get
            {
                return m_OpeningMethod;
            }
            set
            {
                m_OpeningMethod = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the frame erase.
        /// </summary>
        /// <value>
        /// The frame erase.
        /// </value>
        public FrameErase FrameErase
        {
            get
            {
                return m_FrameErase;
            }
            set
            {
                m_FrameErase = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the center erase.
        /// </summary>
        /// <value>
        /// The center erase.
        /// </value>
        public CenterErase CenterErase
        {
            get
            {
                return m_CenterErase;
            }
            set
            {
                m_CenterErase = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the book original selection item.
        /// </summary>
        /// <value>
        /// The book original selection item.
        /// </value>
        public BookOriginalSelectionItem BookOriginalSelectionItem
        {
            get
            {
                return m_BookOriginalSelectionItem;
            }
            set
            {
                m_BookOriginalSelectionItem = value;
            }
        }
        #endregion
    }
}
