/*
 * Wraps one optional EncryptionLevelList so that EncryptionLevelSetting can copy and compare it as
 * a single member. Clone makes an independent list through EncryptionLevelList.Clone. Equals
 * counts two null lists as equal and a null on one side as a difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 暗号強度設定アイテム
    /// </summary>
    public class EncryptionLevelSelectionItem
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelSelectionItem()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public EncryptionLevelSelectionItem Clone()
        {
            // A null list stays null in the copy and is not replaced by an empty list.
            EncryptionLevelSelectionItem obj = new EncryptionLevelSelectionItem();
            if (this.m_EncryptionLevelList != null)
            {
                obj.EncryptionLevelList = this.m_EncryptionLevelList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 指定したEncryptionLevelSelectionItem型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のEncryptionLevelSelectionItem型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(EncryptionLevelSelectionItem obj)
        {
            // A null argument gives false. Otherwise the result depends only on the list
            // comparison.
            if (obj != null)
            {
                if ((this.m_EncryptionLevelList == null && obj.EncryptionLevelList != null) || (this.m_EncryptionLevelList != null && obj.EncryptionLevelList == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_EncryptionLevelList != null) && (obj.EncryptionLevelList != null))
                    {
                        // Uses EncryptionLevelList's typed Equals, which compares the two string
                        // arrays element by element.
                        if (!obj.EncryptionLevelList.Equals(this.m_EncryptionLevelList))
                        {
                            return false;
                        }
                    }
                }


                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads and writes the reference directly, so a list assigned here is shared with the
        /// caller and not copied.
        /// </summary>
        public EncryptionLevelList EncryptionLevelList
        {
            get { return m_EncryptionLevelList; }
            set { m_EncryptionLevelList = value; }
        }

        #region 内部メンバ
        private EncryptionLevelList m_EncryptionLevelList;


        #endregion
    }
}
