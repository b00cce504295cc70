/*
 * Holds the bottom-margin erase setting as two strings, an on/off flag and an erase amount, with a
 * copy method and a field-by-field comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class Bottom
    {
        private string m_Value;   // Valueを操作する
        private string m_EraseAmount; // EraseAmountを操作する

        public Bottom()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public Bottom Clone()
        {
            // Both fields are immutable strings, so copying the references gives a fully
            // independent copy.
            Bottom res = new Bottom();
            res.Value = this.m_Value;
            res.EraseAmount = this.m_EraseAmount;
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(Bottom obj)
        {
            // A null argument returns false. Each field matches when both are null or both hold
            // equal strings under ordinal comparison; EraseAmount is compared as text, not as a
            // number, so "5" and "5.0" do not match.
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null) return false;
                if (this.m_Value != null && obj.Value == null) return false;
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                if (this.m_EraseAmount == null && obj.EraseAmount != null) return false;
                if (this.m_EraseAmount != null && obj.EraseAmount == null) return false;
                if (this.m_EraseAmount != null && obj.EraseAmount != null)
                {
                    if (!obj.EraseAmount.Equals(this.m_EraseAmount)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 余白消去の使用/未使用を取得/設定します。 falseは未使用です。 trueは使用です。
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// 下部の余白消去量(mm)を取得/設定します。 
        /// </summary>
        public string EraseAmount
        {
            // The amount is stored unparsed; no range check or unit conversion happens here.
            set { m_EraseAmount = value; }
            get { return m_EraseAmount; }
        }
    }
}
