/*
 * Holds the blank-page-removal scan setting as two strings, a lock flag and an on/off flag, with a
 * copy method and a field-by-field comparison. Values are stored as given, with no parsing or
 * checks, so "true" and "True" count as different values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BlankPageRemoval
    {
        private string m_Protect; // Protectを操作する
        private string m_Value;   // Valueを操作する

        public BlankPageRemoval()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public BlankPageRemoval Clone()
        {
            // Both fields are immutable strings, so copying the references gives a fully
            // independent copy, and a null field stays null in the copy.
            BlankPageRemoval res = new BlankPageRemoval();
            res.Protect = this.m_Protect;
            res.Value = this.m_Value;
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(BlankPageRemoval obj)
        {
            // A null argument returns false. Otherwise a field matches when both sides are null or
            // both hold strings equal under string.Equals, which is ordinal and case-sensitive.
            // This overloads rather than overrides object.Equals, so == and hash-based collections
            // still compare these objects by reference.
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
        /// 白紙ページ削除のロック状態を取得/設定します。 falseはロック解除状態です。 trueはロック状態です。
        /// </summary>
        public string Protect
        {
            set { m_Protect = value; }
            get { return m_Protect; }
        }

        /// <summary>
        /// 白紙ページ削除の使用/未使用を取得/設定します。 falseは未使用です。 trueは使用です。
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
}
