/*
 * Pairs a Protect string with an optional Password object. Clone copies the string and calls
 * Password.Clone, and Equals compares Protect and then the Password through Password.Equals. How
 * deeply a Password is copied or compared is decided by that class.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// EncryptionType
    /// </summary>
    public class EncryptionType
    {
        /// <summary>
        /// Raw text, possibly null; null and empty differ in Equals.
        /// </summary>
        private string m_Protect;
        /// <summary>
        /// Null unless set; the constructor assigns null explicitly.
        /// </summary>
        private Password m_Password;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionType()
        {
            m_Password = null;
        }
        /// <summary>
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
		public EncryptionType Clone()
        {
            EncryptionType obj = new EncryptionType();
            // The string is shared; the Password is copied separately below.
            obj.Protect = this.m_Protect;

            // Clone is called only when a Password is present, so a null Password stays null and
            // nothing throws.
            if (this.m_Password != null)
                obj.Password = this.m_Password.Clone();
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">EncryptionType object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(EncryptionType obj)
        {
            // A null argument is never equal.
            if (obj == null)
            { 
                return false;
            }
            // One null Protect against a non-null one is a mismatch.
            if (this.m_Protect == null && obj.Protect != null || this.m_Protect != null && obj.Protect == null)
            {
                return false;
            }
            if (this.m_Protect != null && obj.Protect != null)
            {
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            // Same null rule for Password; when both exist the result comes from Password.Equals.
            if (this.m_Password == null && obj.Password != null || this.m_Password != null && obj.Password == null)
            {
                return false;
            }
            if (this.m_Password != null && obj.Password != null)
            {
                if (!obj.Password.Equals(this.m_Password))
                {
                    return false;
                }
            }
            // Both fields matched or were null on both sides.
            return true;
        }

        /// <summary>
        /// Protect property
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }
        /// <summary>
        /// Password property
        /// </summary>
        public Password Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }
    }
}
