using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:OCR Option Setting.
    /// </summary>
    public class OcrSelectionItem
    {
        /// <summary>
        /// Holds the OCR option list. Null means the element is absent.
        /// </summary>
        private OcrList m_OcrList;

        /// <summary>
        /// Constructor
        /// </summary>
        public OcrSelectionItem()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_OcrList = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OcrSelectionItem Clone()
        {
            // A null list stays null in the clone.
            OcrSelectionItem cloneObject = new OcrSelectionItem();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            if (this.m_OcrList != null)
            {
                cloneObject.OcrList = this.m_OcrList.Clone();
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
        public bool Equals(OcrSelectionItem obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.

                // Begin added
                if ((this.m_OcrList == null && obj.OcrList != null)
                    || (this.m_OcrList != null && obj.OcrList == null))
                {
                    return false;
                }
                if (this.m_OcrList != null && obj.OcrList != null)
                {
                    // Equals is called on the argument's OcrList and given this object's list.
                    if (!obj.OcrList.Equals(this.m_OcrList))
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
        /// [XML root name]:OcrList element object.
        /// </summary>
        public OcrList OcrList
        {
            // Returns the live child object, not a copy.
            get { return m_OcrList; }
            set { m_OcrList = value; }
        }

        #endregion
    }
}
