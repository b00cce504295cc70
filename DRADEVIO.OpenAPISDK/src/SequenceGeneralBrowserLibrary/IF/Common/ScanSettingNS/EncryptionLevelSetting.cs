/*
 * Groups the password encryption strength setting: a protect string, the chosen value string, and
 * an EncryptionLevelSelectionItem that holds the selectable levels. Clone copies both strings and
 * copies the selection item down through EncryptionLevelList to a new string array. Equals checks
 * Protect, then Value, then the selection item, and returns false at the first member that
 * differs. Any member may be null, and null matches only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// パスワード暗号化の暗号強度設定情報
    /// </summary>
    public class EncryptionLevelSetting
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelSetting()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public EncryptionLevelSetting Clone()
        {
            // Copying the string references is enough because strings are immutable. The selection
            // item is cloned so that the copy's list can be changed without touching the source.
            EncryptionLevelSetting obj = new EncryptionLevelSetting();
            obj.Protect = m_Protect;
            obj.Value = m_Value;
            if (this.m_EncryptionLevelSelectionItem != null)
            {
                obj.EncryptionLevelSelectionItem = this.m_EncryptionLevelSelectionItem.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 指定したEncryptionLevelSetting型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のEncryptionLevelSetting型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(EncryptionLevelSetting obj)
        {
            // A null argument is never equal, even though two new instances with every member null
            // do compare equal.
            if (obj != null)
            {
                //プロテクトの判定
                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Protect != null) && (obj.Protect != null))
                    {
                        // Ordinal, case-sensitive comparison, so strings that differ only in case
                        // are unequal.
                        if (!obj.Protect.Equals(this.m_Protect))
                        {
                            return false;
                        }
                    }
                }

                //値の判定
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Value != null) && (obj.Value != null))
                    {
                        // The Value check follows the same rule: both null passes, one null fails,
                        // and otherwise the strings must match ordinally.
                        if (!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }

                // The nested item is checked last, so its element-by-element work is done only
                // when both strings already match.
                if ((this.m_EncryptionLevelSelectionItem == null && obj.EncryptionLevelSelectionItem != null) || (this.m_EncryptionLevelSelectionItem != null && obj.EncryptionLevelSelectionItem == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_EncryptionLevelSelectionItem != null) && (obj.EncryptionLevelSelectionItem != null))
                    {
                        // Delegates to EncryptionLevelSelectionItem.Equals, which in turn compares
                        // the EncryptionLevelList arrays element by element.
                        if (!obj.EncryptionLevelSelectionItem.Equals(this.m_EncryptionLevelSelectionItem))
                        {
                            return false;
                        }
                    }
                }


                // Reached only when all three members matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 暗号化パスワードの設定かどうかの表示
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// 暗号強度
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// 暗号化強度設定一覧
        /// </summary>
        public EncryptionLevelSelectionItem EncryptionLevelSelectionItem
        {
            // Returns the stored instance, so callers who change it change this setting as well.
            get { return m_EncryptionLevelSelectionItem; }
            set { m_EncryptionLevelSelectionItem = value; }
        }

        #region 内部メンバ
        private string m_Protect;
        private string m_Value;
        private EncryptionLevelSelectionItem m_EncryptionLevelSelectionItem;


        #endregion
    }
}
