using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:Original Type Setting.
    /// </summary>
    public class OriginalTypeSetting
    {
        /// <summary>
        /// Original type flag, kept as text.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        /// <summary>
        /// Photo type, kept as text. The documented values are text and photoOriginal.
        /// </summary>
        private string m_PhotoType;
        private OriginalTypeSelectionItem m_OriginalTypeSelectionItem;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginalTypeSetting()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_OriginalTypeSelectionItem = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OriginalTypeSetting Clone()
        {
            // The strings are copied by reference because they are immutable. The nested item is
            // cloned.
            OriginalTypeSetting cloneObject = new OriginalTypeSetting();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            cloneObject.Value = this.m_Value;
            cloneObject.Protect = this.m_Protect;
            cloneObject.PhotoType = this.m_PhotoType;
            if (this.m_OriginalTypeSelectionItem != null)
            {
                cloneObject.OriginalTypeSelectionItem = this.m_OriginalTypeSelectionItem.Clone();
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
        public bool Equals(OriginalTypeSetting obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.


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

                if ((this.m_PhotoType == null && obj.PhotoType != null) || (this.m_PhotoType != null && obj.PhotoType == null))
                {
                    return false;
                }

                if (this.m_PhotoType != null && obj.PhotoType != null)
                {
                    // Photo types are compared case-sensitively.
                    if (!obj.PhotoType.Equals(this.m_PhotoType))
                    {
                        return false;
                    }
                }

                // The nested item is compared last, and only after every string matches.
                if ((this.m_OriginalTypeSelectionItem == null && obj.OriginalTypeSelectionItem != null)
                    || (this.m_OriginalTypeSelectionItem != null && obj.OriginalTypeSelectionItem == null))
                {
                    return false;
                }
                if (this.m_OriginalTypeSelectionItem != null && obj.OriginalTypeSelectionItem != null)
                {
                    if (!obj.OriginalTypeSelectionItem.Equals(this.m_OriginalTypeSelectionItem))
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
        /// [Corresponding API]:original/{ID}/sheetSettings/original/originalType
        /// [Element Name]:Original Type
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 1 byte
        /// [Value range]:true / false
        /// </summary>
        public string Value
        {
            // The documented values are true/false, but any text is stored.
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// [Corresponding API]:original/{ID}/sheetSettings/original/originalType
        /// [Element Name]:Original Type Setting Disallowed
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 1 byte
        /// [Value range]:True (Arbitrary) (Fixed)
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        /// <summary>
        /// [Corresponding API]:original/{ID}/sheetSettings/original/originalType/photoType
        /// [Element Name]:Photo Type
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 22 bytes
        /// [Value range]:text / photoOriginal
        /// </summary>
        public string PhotoType
        {
            // The value is not checked against the documented values or length.
            get { return m_PhotoType; }
            set { m_PhotoType = value; }
        }
        /// <summary>
        /// [XML root name]:OriginalTypeSelectionItem element object.
        /// </summary>
        public OriginalTypeSelectionItem OriginalTypeSelectionItem
        {
            // Returns the live child object.
            get { return m_OriginalTypeSelectionItem; }
            set { m_OriginalTypeSelectionItem = value; }
        }

        #endregion
    }
}
