/*
 * Holds the despeckle scan setting as two strings, a lock flag and an on/off flag, with a copy
 * method and a field-by-field comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class Despeckle
    {
        private string m_Protect; // Protectを操作する
        private string m_Value;   // Valueを操作する

        public Despeckle()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public Despeckle Clone()
        {
            // Both fields are immutable strings, so copying the references gives a fully
            // independent copy.
            Despeckle res = new Despeckle();
            res.Protect = this.m_Protect;
            res.Value = this.m_Value;
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(Despeckle obj)
        {
            // A null argument returns false. Each field matches when both are null or both hold
            // strings equal under ordinal, case-sensitive comparison, so "true" and "True" do not
            // match.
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
                return true;
            }
            return false;
        }

        /// <summary>
        /// 黒ポチ除去のロック状態を取得/設定します。
        /// </summary>
        public string Protect
        {
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// 黒ポチ除去の使用/未使用を取得/設定します。
        /// </summary>
        public string Value
        {
            // The value is stored exactly as given; nothing limits it to particular words.
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
