using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:Original Type List Setting.
    /// </summary>
    public class OriginalTypeList
    {
        /// <summary>
        /// Holds the original-type detail lists. Null until it is assigned.
        /// </summary>
        private OriginalTypeSettingDetails m_OriginalTypeSettingDetails;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginalTypeList()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_OriginalTypeSettingDetails = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OriginalTypeList Clone()
        {
            // The details are cloned, not shared.
            OriginalTypeList cloneObject = new OriginalTypeList();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            if (this.m_OriginalTypeSettingDetails != null)
            {
                cloneObject.OriginalTypeSettingDetails = this.m_OriginalTypeSettingDetails.Clone();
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
        public bool Equals(OriginalTypeList obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.


                if ((this.m_OriginalTypeSettingDetails == null && obj.OriginalTypeSettingDetails != null)
                    || (this.m_OriginalTypeSettingDetails != null && obj.OriginalTypeSettingDetails == null))
                {
                    return false;
                }
                if (this.m_OriginalTypeSettingDetails != null && obj.OriginalTypeSettingDetails != null)
                {
                    // Equals is called on the argument's details and given this object's details.
                    if (!obj.OriginalTypeSettingDetails.Equals(this.m_OriginalTypeSettingDetails))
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
        /// [XML root name]:OriginalTypeSettingDetails element object.
        /// </summary>
        [XmlElement("OriginalTypeSettingDetails")]
        public OriginalTypeSettingDetails OriginalTypeSettingDetails
        {
            // Returns the live child object.
            get { return m_OriginalTypeSettingDetails; }
            set { m_OriginalTypeSettingDetails = value; }
        }

        #endregion
    }
}
