using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:Original Type Setting Option.
    /// </summary>
    public class OriginalTypeSelectionItem
    {
        /// <summary>
        /// Holds the original-type option list. Null means the element is absent.
        /// </summary>
        private OriginalTypeList m_OriginalTypeList;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginalTypeSelectionItem()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_OriginalTypeList = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OriginalTypeSelectionItem Clone()
        {
            // A null list stays null in the clone.
            OriginalTypeSelectionItem cloneObject = new OriginalTypeSelectionItem();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            if (this.m_OriginalTypeList != null)
            {
                // The copy is made through OriginalTypeList.Clone, so the two objects share no
                // child.
                cloneObject.OriginalTypeList = this.m_OriginalTypeList.Clone();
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
        public bool Equals(OriginalTypeSelectionItem obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.

                if ((this.m_OriginalTypeList == null && obj.OriginalTypeList != null)
                    || (this.m_OriginalTypeList != null && obj.OriginalTypeList == null))
                {
                    return false;
                }
                if (this.m_OriginalTypeList != null && obj.OriginalTypeList != null)
                {
                    // Equals is called on the argument's list and given this object's list.
                    if (!obj.OriginalTypeList.Equals(this.m_OriginalTypeList))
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
        /// [XML root name]:OriginalTypeList element object.
        /// </summary>
        public OriginalTypeList OriginalTypeList
        {
            // Returns the live child object.
            get { return m_OriginalTypeList; }
            set { m_OriginalTypeList = value; }
        }

        #endregion
    }
}
