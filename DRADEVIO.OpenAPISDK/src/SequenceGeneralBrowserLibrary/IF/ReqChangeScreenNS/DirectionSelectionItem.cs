using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// DirectionSelectionItem
    /// </summary>
    public class DirectionSelectionItem
    {
        private DirectionList m_DirectionList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DirectionSelectionItem()
        {
            m_DirectionList = null;
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public DirectionSelectionItem Clone()
        {
            // The nested list is cloned rather than shared, so editing the copy's list does not
            // affect this object.
            DirectionSelectionItem obj = new DirectionSelectionItem();
            if (this.m_DirectionList != null)
                obj.DirectionList = this.m_DirectionList.Clone();
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">DirectionSelectionItem object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(DirectionSelectionItem obj)
        {
            if (obj == null)
            { 
                return false;
            }
            // A missing list and an empty list are not the same here: null matches only null.
            if (this.m_DirectionList == null && obj.DirectionList != null || this.m_DirectionList != null && obj.DirectionList == null)
            {
                return false;
            }
            if (this.m_DirectionList != null && obj.DirectionList != null)
            {
                // Delegates to DirectionList.Equals, which compares element by element in order.
                if (!obj.DirectionList.Equals(this.m_DirectionList))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// DirectionList property
        /// </summary>
        public DirectionList DirectionList
        {
            get
            {
                return m_DirectionList;
            }
            set
            {
                m_DirectionList = value;
            }
        }
    }
}
