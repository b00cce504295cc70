using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:Original Type Setting Details.
    /// </summary>
    public class OriginalTypeSettingDetails
    {
        /// <summary>
        /// Allowed photo types. Null means the element is absent.
        /// </summary>
        private PhotoTypeList m_PhotoTypeList;
        /// <summary>
        /// Allowed original-type values. Null means the element is absent.
        /// </summary>
        private OriginalTypeValueList m_OriginalTypeValueList;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginalTypeSettingDetails()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_PhotoTypeList = null;
            this.m_OriginalTypeValueList = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OriginalTypeSettingDetails Clone()
        {
            // Each list is cloned only when it is present, so null stays null.
            OriginalTypeSettingDetails cloneObject = new OriginalTypeSettingDetails();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            if (this.m_PhotoTypeList != null)
            {
                cloneObject.PhotoTypeList = this.m_PhotoTypeList.Clone();
            }
            if (this.m_OriginalTypeValueList != null)
            {
                cloneObject.OriginalTypeValueList = this.m_OriginalTypeValueList.Clone();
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
        public bool Equals(OriginalTypeSettingDetails obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.

                if ((this.m_PhotoTypeList == null && obj.PhotoTypeList != null)
                    || (this.m_PhotoTypeList != null && obj.PhotoTypeList == null))
                {
                    return false;
                }
                if (this.m_PhotoTypeList != null && obj.PhotoTypeList != null)
                {
                    if (!obj.PhotoTypeList.Equals(this.m_PhotoTypeList))
                    {
                        return false;
                    }
                }

                if ((this.m_OriginalTypeValueList == null && obj.OriginalTypeValueList != null)
                    || (this.m_OriginalTypeValueList != null && obj.OriginalTypeValueList == null))
                {
                    return false;
                }
                if (this.m_OriginalTypeValueList != null && obj.OriginalTypeValueList != null)
                {
                    // Equals is called on the argument's list and given this object's list.
                    if (!obj.OriginalTypeValueList.Equals(this.m_OriginalTypeValueList))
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
        /// [XML root name]:PhotoTypeList element object.
        /// </summary>
        public PhotoTypeList PhotoTypeList
        {
            // Returns the live list.
            get { return m_PhotoTypeList; }
            set { m_PhotoTypeList = value; }
        }
        /// <summary>
        /// [XML root name]:OriginalTypeValueList element object.
        /// </summary>
        public OriginalTypeValueList OriginalTypeValueList
        {
            get { return m_OriginalTypeValueList; }
            set { m_OriginalTypeValueList = value; }
        }

        #endregion
    }
}
