/*
 * Wraps an optional ChangePermissionLevelList so it can sit inside ChangePermissionLevelSetting;
 * Clone and Equals pass straight through to the list's own Clone and element-by-element Equals,
 * with null matching only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class ChangePermissionLevelSelectionItem
    {
        private ChangePermissionLevelList m_ChangePermissionLevelList; // ChangePermissionLevelListを操作する

        public ChangePermissionLevelSelectionItem()
        {
            this.m_ChangePermissionLevelList = null;
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ChangePermissionLevelSelectionItem Clone()
        {
            // The inner list is deep-copied through its Clone; when it is null, the copy keeps the
            // null set by its constructor, so original and copy still compare equal.
            ChangePermissionLevelSelectionItem res = new ChangePermissionLevelSelectionItem();
            if (this.m_ChangePermissionLevelList != null)
            {
                res.ChangePermissionLevelList = this.m_ChangePermissionLevelList.Clone();
            }
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(ChangePermissionLevelSelectionItem obj)
        {
            // A null argument returns false. Two wrappers with no list are equal, and a wrapper
            // whose list is null never equals one that holds a list, even an empty list.
            if (obj != null)
            {
                if (this.m_ChangePermissionLevelList == null && obj.ChangePermissionLevelList != null) return false;
                if (this.m_ChangePermissionLevelList != null && obj.ChangePermissionLevelList == null) return false;
                if (this.m_ChangePermissionLevelList != null && obj.ChangePermissionLevelList != null)
                {
                    if (!obj.ChangePermissionLevelList.Equals(this.m_ChangePermissionLevelList)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 変更を許可される権限レベル一覧を取得/設定します。
        /// </summary>
        public ChangePermissionLevelList ChangePermissionLevelList
        {
            set { m_ChangePermissionLevelList = value; }
            get { return m_ChangePermissionLevelList; }
        }
    }
}
