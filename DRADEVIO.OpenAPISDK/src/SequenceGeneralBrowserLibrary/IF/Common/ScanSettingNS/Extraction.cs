/*
 * Holds a protect string and a value string for the formatting setting, with copying and
 * comparison. Both members are strings, so Clone gets a fully independent object just by copying
 * the references. Equals checks Protect, then Value, and returns false at the first mismatch; a
 * null member matches only null, and a null argument always gives false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// フォーマッティング設定情報
    /// </summary>
    public class Extraction
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Extraction()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public Extraction Clone()
        {
            // Sharing the string references is enough, since strings cannot be changed after they
            // are created.
            Extraction obj = new Extraction();
            obj.Protect = m_Protect;
            obj.Value = m_Value;
            return obj;
        }

        /// <summary>
        /// 指定したExtraction型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のExtraction型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(Extraction obj)
        {
            // A null argument gives false without reading any member.
            if (obj != null)
            {
                // One side null and the other not is a mismatch. Both null passes to the Value
                // check.
                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Protect != null) && (obj.Protect != null))
                    {
                        // Ordinal comparison: case is significant and no culture rules apply.
                        if (!obj.Protect.Equals(this.m_Protect))
                        {
                            return false;
                        }
                    }
                }

                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Value != null) && (obj.Value != null))
                    {
                        // Value uses the same ordinal rule and is checked only after Protect
                        // matched.
                        if (!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }


                // Reached when both strings matched or both were null on each side.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// フォーマッティング設定を設定可能かどうかの表示
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// フォーマッティング設定の有無
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #region 内部メンバ
        private string m_Protect;
        private string m_Value;


        #endregion
    }
}
