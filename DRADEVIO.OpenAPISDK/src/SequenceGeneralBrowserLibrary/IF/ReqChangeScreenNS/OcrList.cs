using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:OCR List Setting..
    /// </summary>
    public class OcrList
    {
        /// <summary>
        /// Holds the OCR detail lists. Null until it is assigned.
        /// </summary>
        private OcrSettingDetails m_OcrSettingDetails;

        /// <summary>
        /// Constructor
        /// </summary>
        public OcrList()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_OcrSettingDetails = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OcrList Clone()
        {
            // The details are cloned, not shared, so changing the clone's lists leaves this object
            // unchanged.
            OcrList cloneObject = new OcrList();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            if (this.m_OcrSettingDetails != null)
            {
                cloneObject.OcrSettingDetails = this.m_OcrSettingDetails.Clone();
            }

            return cloneObject;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object to compare</param>
        /// <returns>True when the details are equal, or both null</returns>
        public bool Equals(OcrList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.m_OcrSettingDetails == null || obj.OcrSettingDetails == null)
            {
                return this.m_OcrSettingDetails == obj.OcrSettingDetails;
            }
            return obj.OcrSettingDetails.Equals(this.m_OcrSettingDetails);
        }

        #endregion

        #region Public property
        /// <summary>
        /// [XML root name]:OcrSettingDetails element object.
        /// </summary>
        [XmlElement("OcrSettingDetails")]
        public OcrSettingDetails OcrSettingDetails
        {
            // Returns the live child object.
            get { return m_OcrSettingDetails; }
            set { m_OcrSettingDetails = value; }
        }

        #endregion
    }
}
