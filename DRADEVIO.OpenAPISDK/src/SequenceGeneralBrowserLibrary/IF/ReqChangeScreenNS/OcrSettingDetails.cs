using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:OCR Setting List.
    /// </summary>
    public class OcrSettingDetails
    {
        /// <summary>
        /// Allowed output methods. Null means the element is absent.
        /// </summary>
        private OutputMethodList m_OutputMethodList;
        /// <summary>
        /// Allowed languages. Null means the element is absent.
        /// </summary>
        private LanguageSelectionList m_LanguageSelectionList;

        /// <summary>
        /// Constructor
        /// </summary>
        public OcrSettingDetails()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_OutputMethodList = null;
            this.m_LanguageSelectionList = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OcrSettingDetails Clone()
        {
            // Each list is cloned only when it is present, so null stays null.
            OcrSettingDetails cloneObject = new OcrSettingDetails();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            if (this.m_OutputMethodList != null)
            {
                // The clone gets its own array, so changes to the clone's list stay local.
                cloneObject.OutputMethodList = this.m_OutputMethodList.Clone();
            }
            if (this.m_LanguageSelectionList != null)
            {
                cloneObject.LanguageSelectionList = this.m_LanguageSelectionList.Clone();
            }

            return cloneObject;
        }

        /// <summary>
        /// Check the objects are equal
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>Comparison result
        /// true -> All items included in the class are equal
        /// false -> One or more than one items included in the class are different</returns>
        public bool Equals(OcrSettingDetails obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.

                if ((this.m_OutputMethodList == null && obj.OutputMethodList != null)
                    || (this.m_OutputMethodList != null && obj.OutputMethodList == null))
                {
                    return false;
                }
                if (this.m_OutputMethodList != null && obj.OutputMethodList != null)
                {
                    if (!obj.OutputMethodList.Equals(this.m_OutputMethodList))
                    {
                        return false;
                    }
                }

                if ((this.m_LanguageSelectionList == null && obj.LanguageSelectionList != null)
                    || (this.m_LanguageSelectionList != null && obj.LanguageSelectionList == null))
                {
                    return false;
                }
                if (this.m_LanguageSelectionList != null && obj.LanguageSelectionList != null)
                {
                    // The list comparison depends on order and case.
                    if (!obj.LanguageSelectionList.Equals(this.m_LanguageSelectionList))
                    {
                        return false;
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

        #region Public property
        /// <summary>
        /// [XML root name]:OutputMethodList element object.
        /// </summary>
        public OutputMethodList OutputMethodList
        {
            // Returns the live list.
            get { return m_OutputMethodList; }
            set { m_OutputMethodList = value; }
        }
        /// <summary>
        /// [XML root name]:LanguageSelectionList element object.
        /// </summary>
        public LanguageSelectionList LanguageSelectionList
        {
            get { return m_LanguageSelectionList; }
            set { m_LanguageSelectionList = value; }
        }

        #endregion
    }
}
