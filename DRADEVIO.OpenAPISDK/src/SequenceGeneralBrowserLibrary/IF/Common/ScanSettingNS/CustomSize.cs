/*
 * Holds a custom original size as two unparsed strings for width and height, with a copy method
 * and a field-by-field comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class CustomSize
    {
        private string m_X;   // Xを操作する
        private string m_Y;   // Yを操作する

        public CustomSize()
        {
        }

        /// <summary>
        /// 操作オブジェクトをコピーします
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public CustomSize Clone()
        {
            // Both fields are immutable strings, so copying the references gives an independent
            // copy.
            CustomSize res = new CustomSize();
            res.X = this.m_X;
            res.Y = this.m_Y;
            return res;
        }

        /// <summary>
        /// オブジェクトに対する概念的な等値判定
        /// </summary>
        /// <param name="obj">対象となるオブジェクト</param>
        /// <returns>判定結果</returns>
        public bool Equals(CustomSize obj)
        {
            // A null argument returns false. X and Y each match when both are null or both are
            // equal strings under ordinal comparison; the sizes are compared as text, so "210" and
            // "210.0" do not match.
            if (obj != null)
            {
                if (this.m_X == null && obj.X != null) return false;
                if (this.m_X != null && obj.X == null) return false;
                if (this.m_X != null && obj.X != null)
                {
                    if (!obj.X.Equals(this.m_X)) return false;
                }
                if (this.m_Y == null && obj.Y != null) return false;
                if (this.m_Y != null && obj.Y == null) return false;
                if (this.m_Y != null && obj.Y != null)
                {
                    if (!obj.Y.Equals(this.m_Y)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 原稿の横サイズ(mm)を取得/設定します。
        /// </summary>
        public string X
        {
            set { m_X = value; }
            get { return m_X; }
        }

        /// <summary>
        /// 原稿の縦サイズ(mm)を取得/設定します。
        /// </summary>
        public string Y
        {
            // No parsing, unit conversion or range check happens here; the value is stored exactly
            // as given.
            set { m_Y = value; }
            get { return m_Y; }
        }
    }
}
