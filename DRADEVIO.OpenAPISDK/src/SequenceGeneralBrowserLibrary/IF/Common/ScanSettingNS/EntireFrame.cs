/*
 * Stores one string, the amount to erase on every side of the frame, and provides copying and
 * comparison for use by FrameErase. Equals is true only for a non-null argument whose EraseAmount
 * matches this one ordinally, and two null amounts count as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 枠の全周抹消
    /// </summary>
    public class EntireFrame
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntireFrame()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public EntireFrame Clone()
        {
            // A plain assignment is enough because the only member is an immutable string.
            EntireFrame obj = new EntireFrame();
            obj.EraseAmount = m_EraseAmount;
            return obj;
        }

        /// <summary>
        /// 指定したEntireFrame型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のEntireFrame型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(EntireFrame obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // Null matches only null, so a null amount is unequal to any non-null string,
                // including an empty one.
                if ((this.m_EraseAmount == null && obj.EraseAmount != null) || (this.m_EraseAmount != null && obj.EraseAmount == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_EraseAmount != null) && (obj.EraseAmount != null))
                    {
                        // Compared ordinally and case-sensitively, with no parsing as a number, so
                        // text that differs in format is unequal even when it reads as the same
                        // amount.
                        if (!obj.EraseAmount.Equals(this.m_EraseAmount))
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
        /// 枠の全周抹消量
        /// </summary>
        public string EraseAmount
        {
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }

        #region 内部メンバ
        private string m_EraseAmount;


        #endregion
    }
}
