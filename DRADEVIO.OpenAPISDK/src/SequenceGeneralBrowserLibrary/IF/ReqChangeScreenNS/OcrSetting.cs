using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:OCR Setting.
    /// </summary>
    public class OcrSetting
    {
        /// <summary>
        /// Setting-disallowed flag, kept as text.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        /// <summary>
        /// This is a single language code, unlike LanguageSelectionList, which holds the allowed
        /// choices.
        /// </summary>
        private string m_LanguageSelection;
        private string m_AdjustRotation;
        private string m_OutputMethod;
        /// <summary>
        /// Nested option lists. Null until they are assigned.
        /// </summary>
        private OcrSelectionItem m_OcrSelectionItem;

        /// <summary>
        /// Constructor
        /// </summary>
        public OcrSetting()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_OcrSelectionItem = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OcrSetting Clone()
        {
            // The string members are copied by reference because they are immutable. Only the
            // nested item is cloned.
            OcrSetting cloneObject = new OcrSetting();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            cloneObject.Protect = this.m_Protect;
            cloneObject.Value = this.m_Value;
            cloneObject.LanguageSelection = this.m_LanguageSelection;
            cloneObject.AdjustRotation = this.m_AdjustRotation;
            cloneObject.OutputMethod = this.m_OutputMethod;
            if (this.m_OcrSelectionItem != null)
            {
                cloneObject.OcrSelectionItem = this.m_OcrSelectionItem.Clone();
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
        public bool Equals(OcrSetting obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.


                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }

                if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }

                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }

                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                if ((this.m_LanguageSelection == null && obj.LanguageSelection != null) || (this.m_LanguageSelection != null && obj.LanguageSelection == null))
                {
                    return false;
                }

                if (this.m_LanguageSelection != null && obj.LanguageSelection != null)
                {
                    // Language codes are compared case-sensitively, so "en" and "EN" differ.
                    if (!obj.LanguageSelection.Equals(this.m_LanguageSelection))
                    {
                        return false;
                    }
                }

                if ((this.m_AdjustRotation == null && obj.AdjustRotation != null) || (this.m_AdjustRotation != null && obj.AdjustRotation == null))
                {
                    return false;
                }

                if (this.m_AdjustRotation != null && obj.AdjustRotation != null)
                {
                    if (!obj.AdjustRotation.Equals(this.m_AdjustRotation))
                    {
                        return false;
                    }
                }

                if ((this.m_OutputMethod == null && obj.OutputMethod != null) || (this.m_OutputMethod != null && obj.OutputMethod == null))
                {
                    return false;
                }

                if (this.m_OutputMethod != null && obj.OutputMethod != null)
                {
                    if (!obj.OutputMethod.Equals(this.m_OutputMethod))
                    {
                        return false;
                    }
                }

                // Begin added
                if ((this.m_OcrSelectionItem == null && obj.OcrSelectionItem != null)
                    || (this.m_OcrSelectionItem != null && obj.OcrSelectionItem == null))
                {
                    return false;
                }
                if (this.m_OcrSelectionItem != null && obj.OcrSelectionItem != null)
                {
                    if (!obj.OcrSelectionItem.Equals(this.m_OcrSelectionItem))
                    {
                        return false;
                    }
                }
                // End added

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
        /// [Corresponding API]:original/{ID}/sheetSettings/original/ocr
        /// [Element Name]:OCR Setting Disallowed.
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 1 byte
        /// [Value range]:True(arbitrary)(fix)
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        /// <summary>
        /// [Corresponding API]:original/{ID}/sheetSettings/original/ocr/value
        /// [Element Name]:OCR Setting
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 1 byte
        /// [Value range]:true/false
        /// </summary>
        public string Value
        {
            // The documented values are true/false, kept as text. "True" and "true" compare as
            // different.
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// [Corresponding API]:original/{ID}/sheetSettings/original/ocr/languageSelection
        /// [Element Name]:Language Selection
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 2 bytes
        /// [Value range]:"none" / "en" / "fr" / "it" / "de" / "ja" / "zh" / "pt" / "es" / "nl" / "ko" / "ru" / "sv" / "da" / "fi" / "no" / "tr" / "hu" / "pl" / "ca"
        /// </summary>
        public string LanguageSelection
        {
            // The value is not checked against the listed codes.
            get { return m_LanguageSelection; }
            set { m_LanguageSelection = value; }
        }
        /// <summary>
        /// [Corresponding API]:original/{ID}/sheetSettings/original/ocr/adjustRotation
        /// [Element Name]:Adjust Rotation
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 5 bytes
        /// [Value range]:true / false
        /// </summary>
        public string AdjustRotation
        {
            get { return m_AdjustRotation; }
            set { m_AdjustRotation = value; }
        }
        /// <summary>
        /// [Corresponding API]:original/{ID}/sheetSettings/original/ocr/outputMethod
        /// [Element Name]:Output Method
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 32 bytes
        /// [Value range]:normPdfA / searchablePdf
        /// </summary>
        public string OutputMethod
        {
            // The documented values are normPdfA and searchablePdf. No check is made.
            get { return m_OutputMethod; }
            set { m_OutputMethod = value; }
        }
        /// <summary>
        /// [XML root name]:OcrSelectionItem element object.
        /// </summary>
        public OcrSelectionItem OcrSelectionItem
        {
            get { return m_OcrSelectionItem; }
            set { m_OcrSelectionItem = value; }
        }

        #endregion
    }
}
