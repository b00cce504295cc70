/*
 * Holds the left-side frame erasure setting as two strings, an on/off value and an erase amount,
 * with copying and comparison. Clone copies both references, which fully separates the copy
 * because strings are immutable. Equals compares Value, then EraseAmount, with null equal only to
 * null and a null argument always giving false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 枠の抹消（左）
    /// </summary>
    public class Left
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Left()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public Left Clone()
        {
            // No nested objects are involved, so copying the two references gives an independent
            // object.
            Left obj = new Left();
            obj.Value = m_Value;
            obj.EraseAmount = m_EraseAmount;
            return obj;
        }

        /// <summary>
        /// 指定したLeft型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のLeft型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(Left obj)
        {
            // A null argument returns false at once.
            if (obj != null)
            {
                // One side null and the other not is a mismatch. Both null passes to the amount
                // check.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Value != null) && (obj.Value != null))
                    {
                        // Ordinal, case-sensitive comparison.
                        if (!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }

                if ((this.m_EraseAmount == null && obj.EraseAmount != null) || (this.m_EraseAmount != null && obj.EraseAmount == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_EraseAmount != null) && (obj.EraseAmount != null))
                    {
                        // The amount is compared as text, not as a number, so differently written
                        // forms of one quantity count as unequal.
                        if (!obj.EraseAmount.Equals(this.m_EraseAmount))
                        {
                            return false;
                        }
                    }
                }


                // Reached when both strings matched, including matching nulls.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 枠の抹消（左）の有無
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// 枠の抹消（左）値
        /// </summary>
        public string EraseAmount
        {
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }

        #region 内部メンバ
        private string m_Value;
        private string m_EraseAmount;


        #endregion
    }
}
