/*
 * Pairs a protect string with a Password object for an encryption setting. Clone copies the string
 * and asks Password for its own copy. Equals checks Protect with ordinal string equality, then
 * compares the Password objects through Password's Equals, counting two null passwords as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// 暗号化設定情報
    /// </summary>
    public class EncryptionType
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionType()
        {
        }

        /// <summary>
        /// 設定内容をコピーする
        /// </summary>
        /// <returns>コピーした情報</returns>
        public EncryptionType Clone()
        {
            // The protect string is shared by reference, which is enough for an immutable string.
            EncryptionType obj = new EncryptionType();
            obj.Protect = m_Protect;
            if (this.m_Password != null)
            {
                // How deep this copy goes depends on Password.Clone. A null Password stays null in
                // the copy.
                obj.Password = this.m_Password.Clone();
            }
            return obj;
        }

        /// <summary>
        /// 指定したEncryptionType型の値と現在のインスタンスの値が等しい場合にtrue。そうでない場合はfalse
        /// </summary>
        /// <param name="obj">比較対象のEncryptionType型の値</param>
        /// <returns>判定結果の真偽値</returns>
        public bool Equals(EncryptionType obj)
        {
            // A null argument gives false. Otherwise Protect is checked before Password.
            if (obj != null)
            {
                //プロテクトの判定
                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Protect != null) && (obj.Protect != null))
                    {
                        // Ordinal, case-sensitive string comparison.
                        if (!obj.Protect.Equals(this.m_Protect))
                        {
                            return false;
                        }
                    }
                }

                // Exactly one null Password is a mismatch. Both null is treated as equal and skips
                // the nested call.
                if ((this.m_Password == null && obj.Password != null) || (this.m_Password != null && obj.Password == null))
                {
                    return false;
                }
                else
                {
                    if ((this.m_Password != null) && (obj.Password != null))
                    {
                        // Calls Equals on the argument's Password, passing this instance's
                        // Password, and only when both are non-null.
                        if (!obj.Password.Equals(this.m_Password))
                        {
                            return false;
                        }
                    }
                }


                // Reached when both members matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// プロテクト情報
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// 登録パスワード名
        /// </summary>
        public Password Password
        {
            // Returns the stored Password reference, which is shared with the caller and not
            // copied.
            get { return m_Password; }
            set { m_Password = value; }
        }

        #region 内部メンバ
        private string m_Protect;
        private Password m_Password;


        #endregion
    }
}
