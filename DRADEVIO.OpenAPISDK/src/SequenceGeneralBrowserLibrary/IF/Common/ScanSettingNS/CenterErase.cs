/*
 * Holds the center-erase option that BookOriginal uses for a two-page spread: an on/off string and
 * an erase width string. Clone copies both fields, and Equals compares each one on its own,
 * treating matching nulls as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class CenterErase
    {
        private string m_Value;   // Valueを操作する
        private string m_EraseWidth; // EraseWidthを操作する

        public CenterErase()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public CenterErase Clone()
        {
            // Strings are immutable, so copying the references is enough for a full copy.
            CenterErase res = new CenterErase();
            res.Value = this.m_Value;
            res.EraseWidth = this.m_EraseWidth;
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(CenterErase obj)
        {
            // A null argument returns false. Value is checked before EraseWidth and the first
            // mismatch ends the check; null matches only null, and strings compare ordinal and
            // case-sensitive, so a width of "10" differs from "10.0".
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                if (this.m_EraseWidth == null && obj.EraseWidth != null) return false;
                if (this.m_EraseWidth != null && obj.EraseWidth == null) return false;
                if (this.m_EraseWidth != null && obj.EraseWidth != null)
                {
                    if (!obj.EraseWidth.Equals(this.m_EraseWidth)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 見開き原稿の模写機能の見開き中央消去機能の有効/無効を取得/設定します。 falseは無効です。 trueは有効です。
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// 見開き消去幅(mm)を取得/設定します。 
        /// </summary>
        public string EraseWidth
        {
            // The width is kept as text, with no parsing or range check.
            set { m_EraseWidth = value; }
            get { return m_EraseWidth; }
        }
    }
}
