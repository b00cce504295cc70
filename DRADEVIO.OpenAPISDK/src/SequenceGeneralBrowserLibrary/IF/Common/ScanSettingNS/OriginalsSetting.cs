/*
 * Holds the setting for reading originals: a protect string and a SettingDetails object. Clone
 * copies the string and calls SettingDetails.Clone, leaving a null SettingDetails null. Equals
 * compares Protect ordinally, then compares SettingDetails through its own Equals; null matches
 * only null, and a null argument always gives false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 原稿設定クラス
    /// </summary>
    public class OriginalsSetting
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OriginalsSetting()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public OriginalsSetting Clone()
        {
            // The protect string is shared by reference, which is enough for an immutable string.
            OriginalsSetting obj = new OriginalsSetting();
            obj.Protect = m_Protect;
            if (this.m_SettingDetails != null)
            {
                // How deep this copy goes depends on SettingDetails.Clone.
                obj.SettingDetails = this.m_SettingDetails.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 指定したOriginalsSetting型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のOriginalsSetting型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(OriginalsSetting obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // One null Protect and one non-null Protect is a mismatch. Both null moves on to
                // SettingDetails.
                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Protect != null) && (obj.Protect != null))
                    {
                        // Ordinal, case-sensitive comparison.
                        if (!obj.Protect.Equals(this.m_Protect))
                        {
                            return false;
                        }
                    }
                }

                // The nested object is checked after the string, so its comparison runs only when
                // Protect already matched.
                if ((this.m_SettingDetails == null && obj.SettingDetails != null) || (this.m_SettingDetails != null && obj.SettingDetails == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_SettingDetails != null) && (obj.SettingDetails != null))
                    {
                        // Calls Equals on the argument's SettingDetails, passing this instance's,
                        // only when both are present.
                        if (!obj.SettingDetails.Equals(this.m_SettingDetails))
                        {
                            return false;
                        }
                    }
                }


                // Reached when Protect and SettingDetails both matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 読み取り設定を設定可能かどうかの表示
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// 原稿設定アイテムリスト
        /// </summary>
        public SettingDetails SettingDetails
        {
            get { return m_SettingDetails; }
            // Assigns the reference directly, so the caller keeps a shared instance.
            set { m_SettingDetails = value; }
        }

        #region 内部メンバ
        private string m_Protect;
        private SettingDetails m_SettingDetails;


        #endregion
    }
}
