/*
 * Combines Protect and Value strings with an optional EncryptionLevelSelectionItem, giving a deep
 * Clone and a field-by-field Equals. Both methods descend through EncryptionLevelSelectionItem
 * into EncryptionLevelList, so the copy gets its own level array and equality depends on every
 * level entry in order. Equals checks Protect, then Value, then the nested item, and returns at
 * the first mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// EncryptionLevelSetting
    /// </summary>
    public class EncryptionLevelSetting
    {
        /// <summary>
        /// Text kept exactly as given; null is allowed and counts as different from an empty
        /// string.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        /// <summary>
        /// Null means no level selection is attached.
        /// </summary>
        private EncryptionLevelSelectionItem m_EncryptionLevelSelectionItem;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelSetting()
        {
            m_EncryptionLevelSelectionItem = null;
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public EncryptionLevelSetting Clone()
        {
            EncryptionLevelSetting obj = new EncryptionLevelSetting();
            // Strings are copied by reference; because they are immutable this is still a full
            // copy.
            obj.Protect = this.m_Protect;
            obj.Value = this.m_Value;

            // The nested item is cloned only when present, so a null item stays null in the copy.
            if (this.m_EncryptionLevelSelectionItem != null)
                obj.EncryptionLevelSelectionItem = this.m_EncryptionLevelSelectionItem.Clone();
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">EncryptionLevelSetting object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(EncryptionLevelSetting obj)
        {
            // A null argument is never equal.
            if (obj == null)
            { 
                return false;
            }
            if (this.m_Protect == null && obj.Protect != null || this.m_Protect != null && obj.Protect == null)
            {
                return false;
            }
            if (this.m_Protect != null && obj.Protect != null)
            {
                // Ordinal, case-sensitive match, so "A" and "a" are unequal.
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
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
            // Null on one side only is unequal, even if the other side's item holds no list.
            if (this.m_EncryptionLevelSelectionItem == null && obj.EncryptionLevelSelectionItem != null || this.m_EncryptionLevelSelectionItem != null && obj.EncryptionLevelSelectionItem == null)
            {
                return false;
            }
            if (this.m_EncryptionLevelSelectionItem != null && obj.EncryptionLevelSelectionItem != null)
            {
                // Hands off down to EncryptionLevelList.Equals, so settings with the same levels
                // in another order are unequal.
                if (!obj.EncryptionLevelSelectionItem.Equals(this.m_EncryptionLevelSelectionItem))
                {
                    return false;
                }
            }
            // All three fields matched, or were null on both sides.
            return true;
        }
        /// <summary>
        /// Protect property
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }
        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// EncryptionLevelSelectionItem property
        /// </summary>
        public EncryptionLevelSelectionItem EncryptionLevelSelectionItem
        {
            get
            {
                return m_EncryptionLevelSelectionItem;
            }
            set
            {
                m_EncryptionLevelSelectionItem = value;
            }
        }
    }
}
