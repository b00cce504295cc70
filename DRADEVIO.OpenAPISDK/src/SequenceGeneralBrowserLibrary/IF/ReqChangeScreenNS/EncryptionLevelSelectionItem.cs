/*
 * Holds an optional EncryptionLevelList, copying it through the list's own Clone and comparing it
 * through the list's Equals. A null list is a valid state that both methods handle without
 * throwing.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// EncryptionLevelSelectionItem
    /// </summary>
    public class EncryptionLevelSelectionItem
    {
        /// <summary>
        /// Null until assigned; no list is created by default.
        /// </summary>
        private EncryptionLevelList m_EncryptionLevelList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelSelectionItem()
        {
            m_EncryptionLevelList = null;
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public EncryptionLevelSelectionItem Clone()
        {
            EncryptionLevelSelectionItem obj = new EncryptionLevelSelectionItem();
            // Cloning the list gives the copy its own array, so Add or RemoveAt on one does not
            // reach the other.
            if (this.m_EncryptionLevelList != null)
                obj.EncryptionLevelList = this.m_EncryptionLevelList.Clone();
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">EncryptionLevelSelectionItem object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(EncryptionLevelSelectionItem obj)
        {
            if (obj == null)
            { 
                return false;
            }
            // A null list differs from any list, even an empty one, so an item with no list and an
            // item with an empty list are unequal.
            if (this.m_EncryptionLevelList == null && obj.EncryptionLevelList != null || this.m_EncryptionLevelList != null && obj.EncryptionLevelList == null)
            {
                return false;
            }
            if (this.m_EncryptionLevelList != null && obj.EncryptionLevelList != null)
            {
                // Levels are compared by position, so the same levels in another order make the
                // items unequal.
                if (!obj.EncryptionLevelList.Equals(this.m_EncryptionLevelList))
                {
                    return false;
                }
            }
            // Also true when both sides have no list.
            return true;
        }
        /// <summary>
        /// EncryptionLevelList property
        /// </summary>
        public EncryptionLevelList EncryptionLevelList
        {
            get
            {
                return m_EncryptionLevelList;
            }
            set
            {
                m_EncryptionLevelList = value;
            }
        }
    }
}
