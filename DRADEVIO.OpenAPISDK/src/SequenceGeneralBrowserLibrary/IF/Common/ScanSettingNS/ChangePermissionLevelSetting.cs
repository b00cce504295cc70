/*
 * Describes whether a setting's permission level may be changed: a lock string, an
 * allowed/not-allowed string, and an optional selection item that holds the list of permission
 * levels. Clone deep-copies the nested item through its Clone, and Equals compares the two strings
 * and then the nested item, which goes on down to the level array element by element. A null
 * nested item is valid; it stays null in copies and matches only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class ChangePermissionLevelSetting
    {
        private string m_Protect; // Protectを操作する
        private string m_Value;   // Valueを操作する
        private ChangePermissionLevelSelectionItem m_ChangePermissionLevelSelectionItem; // ChangePermissionLevelSelectionItemを操作する

        public ChangePermissionLevelSetting()
        {
            // The nested item starts null and the strings default to null, so two new instances
            // compare equal.
            this.m_ChangePermissionLevelSelectionItem = null;
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ChangePermissionLevelSetting Clone()
        {
            ChangePermissionLevelSetting res = new ChangePermissionLevelSetting();
            res.Protect = this.m_Protect;
            res.Value = this.m_Value;
            // The nested item is cloned rather than shared, so changing the copy's list of levels
            // leaves this instance untouched.
            if (this.m_ChangePermissionLevelSelectionItem != null)
            {
                res.ChangePermissionLevelSelectionItem = this.m_ChangePermissionLevelSelectionItem.Clone();
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(ChangePermissionLevelSetting obj)
        {
            // A null argument returns false. Protect, then Value, then the nested item are
            // checked, and the first mismatch returns false at once; null matches only null and
            // strings compare ordinal and case-sensitive.
            if (obj != null)
            {
                if (this.m_Protect == null && obj.Protect != null) return false;
                if (this.m_Protect != null && obj.Protect == null) return false;
                if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect)) return false;
                }
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                if (this.m_ChangePermissionLevelSelectionItem == null && obj.ChangePermissionLevelSelectionItem != null) return false;
                if (this.m_ChangePermissionLevelSelectionItem != null && obj.ChangePermissionLevelSelectionItem == null) return false;
                if (this.m_ChangePermissionLevelSelectionItem != null && obj.ChangePermissionLevelSelectionItem != null)
                {
                    if (!obj.ChangePermissionLevelSelectionItem.Equals(this.m_ChangePermissionLevelSelectionItem)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 権限レベル変更のロック状態を取得/設定します。 falseはロック解除状態です。 trueはロック状態です。
        /// </summary>
        public string Protect
        {
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// 権限レベル変更可否を取得/設定します。 falseは変更不可です。 trueは変更可です。
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// 変更を許可される権限レベルを取得/設定します。 
        /// </summary>
        public ChangePermissionLevelSelectionItem ChangePermissionLevelSelectionItem
        {
            // The given instance is kept without copying, so the caller and this setting share it
            // until Clone is called.
            set { m_ChangePermissionLevelSelectionItem = value; }
            get { return m_ChangePermissionLevelSelectionItem; }
        }
    }
}
