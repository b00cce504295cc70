/*
 * Holds two password strings, EncryptedPassword and DocumentPermissionPassword, with a copy method
 * and a field-by-field comparison. Nothing in the class encodes, decodes or checks the values;
 * they are stored, copied and compared exactly as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Password
    /// </summary>
    public class Password
    {
		/// <summary>
		/// EncryptedPassword
		/// </summary>
		private String m_EncryptedPassword;
		/// <summary>
		/// DocumentPermissionPassword
		/// </summary>
		private String m_DocumentPermissionPassword;
        /// <summary>
        /// Passwordコンストラクタ
        /// </summary>
        public Password(){}
		/// <summary>
		/// パスワードの複製処理
		/// </summary>
		/// <returns>パスワード</returns>
        public Password Clone()
        {
		    Password ret = new Password();
			// Both strings are copied by reference exactly as stored, with no transformation.
			ret.m_EncryptedPassword = this.m_EncryptedPassword;
			ret.m_DocumentPermissionPassword = this.m_DocumentPermissionPassword;
            return ret;
        }
		/// <summary>
		/// パスワードの比較処理
		/// </summary>
		/// <param name="obj">比較先パスワード</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(Password obj)
		{
			// A null argument gives false. Each field matches when both are null or both hold
			// exactly equal strings, and EncryptedPassword is checked before
			// DocumentPermissionPassword.
			if (obj != null)
			{
				if ((this.m_EncryptedPassword == null && obj.EncryptedPassword != null) ||
					(this.m_EncryptedPassword != null && obj.EncryptedPassword == null))
				{
					return false;
				}
				if (this.m_EncryptedPassword != null && obj.EncryptedPassword != null)
				{
					// The stored strings are compared ordinally, character by character, with
					// nothing decoded first.
					if (!obj.EncryptedPassword.Equals(this.m_EncryptedPassword))
					{
						return false;
                            
					}
				}
                
				if ((this.m_DocumentPermissionPassword == null && obj.DocumentPermissionPassword != null) ||
					(this.m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword == null))
				{
					return false;
				}
				if (this.m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword != null)
				{
					if (!obj.DocumentPermissionPassword.Equals(this.m_DocumentPermissionPassword))
					{
						return false;
                            
					}
				}
                // Both fields matched, including when both objects have neither password set.
                return true;
			}
			return false;
		}
		/// <summary>
		/// EncryptedPassword(プロパティ)
		/// </summary>
		public String EncryptedPassword
		{
			// The value is stored as passed, with no copying or validation, so null and "" remain
			// distinct for Equals.
			set { this.m_EncryptedPassword = value; }
			get { return m_EncryptedPassword; }
		}
		/// <summary>
		/// DocumentPermissionPassword(プロパティ)
		/// </summary>
		public String DocumentPermissionPassword
		{
			set { this.m_DocumentPermissionPassword = value; }
			get { return m_DocumentPermissionPassword; }
		}
    }
}
