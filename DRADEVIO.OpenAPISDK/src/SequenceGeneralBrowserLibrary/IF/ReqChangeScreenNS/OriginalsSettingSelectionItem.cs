using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:Originals Setting Option..
    /// </summary>
    public class OriginalsSettingSelectionItem
    {
        /// <summary>
        /// Holds the list of allowed mixed-original labels. Null means the element is absent.
        /// </summary>
        private OriginalsSettingList m_OriginalsSettingList;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginalsSettingSelectionItem()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_OriginalsSettingList = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OriginalsSettingSelectionItem Clone()
        {
            // A null list stays null in the clone.
            OriginalsSettingSelectionItem cloneObject = new OriginalsSettingSelectionItem();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            if (this.m_OriginalsSettingList != null)
            {
                // The clone gets its own array through OriginalsSettingList.Clone.
                cloneObject.OriginalsSettingList = this.m_OriginalsSettingList.Clone();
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
        public bool Equals(OriginalsSettingSelectionItem obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.

                if ((this.m_OriginalsSettingList == null && obj.OriginalsSettingList != null)
                    || (this.m_OriginalsSettingList != null && obj.OriginalsSettingList == null))
                {
                    return false;
                }
                if (this.m_OriginalsSettingList != null && obj.OriginalsSettingList != null)
                {
                    // The list compare is element by element and depends on order and case.
                    if (!obj.OriginalsSettingList.Equals(this.m_OriginalsSettingList))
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
        /// [XML root name]:OriginalsSettingList element object.
        /// </summary>
        public OriginalsSettingList OriginalsSettingList
        {
            // Returns the live list.
            get { return m_OriginalsSettingList; }
            set { m_OriginalsSettingList = value; }
        }

        #endregion
    }
}
