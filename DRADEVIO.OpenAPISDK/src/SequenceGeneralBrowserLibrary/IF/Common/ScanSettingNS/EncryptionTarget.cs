/*
 * Holds two strings for document encryption, a protect string and a value string, and provides a
 * copy method and a member-wise comparison. Equals checks Protect, then Value, using ordinal
 * string equality, where null equals only null and a null argument always gives false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 原稿の暗号化情報
    /// </summary>
    public class EncryptionTarget
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionTarget()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public EncryptionTarget Clone()
        {
            // Both members are immutable strings, so this copy of the references is already fully
            // independent of the source.
            EncryptionTarget obj = new EncryptionTarget();
            obj.Protect = m_Protect;
            obj.Value = m_Value;
            return obj;
        }

        /// <summary>
        /// 指定したEncryptionTarget型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のEncryptionTarget型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(EncryptionTarget obj)
        {
            // A null argument returns false before any member is read.
            if (obj != null)
            {
                // Exactly one side null is a mismatch. Both null falls through to the Value check.
                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Protect != null) && (obj.Protect != null))
                    {
                        // Equals is called on the argument's string only after both sides are
                        // known to be non-null, so it never runs on a null reference.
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
                        // Same rule for Value: ordinal and case-sensitive, and reached only with
                        // two non-null strings.
                        if (!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                }


                // Reached only when Protect and Value both matched, including the case where both
                // are null.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 暗号化パスワードを設定可能かどうかの表示
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// 暗号強度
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
