/*
 * Carries two optional password strings as a pair, with a copy method and a null-aware equality
 * check over both fields.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>Password</summary>
	public class Password {
		/// <summary>
		/// Both values are stored exactly as assigned; nothing in this class transforms, encodes or
		/// checks them.
		/// </summary>
		private string m_EncryptedPassword;
		private string m_DocumentPermissionPassword;

		///<summary>Default constructor</summary>
		public Password() {
		}

		///<summary>Clone</summary>
		public Password Clone() {
			// The copy shares the two string references, which is enough because strings cannot be
			// changed in place.
			Password o = new Password();
			o.EncryptedPassword = m_EncryptedPassword;
			o.DocumentPermissionPassword = m_DocumentPermissionPassword;
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(Password obj) {
			if (obj == null) {
				return false;
			}
			// Both fields follow the same rule: both null is a match and one null is a mismatch.
			// Otherwise an ordinal, case-sensitive string comparison decides, so "Abc" and "abc"
			// differ.
			if ((m_EncryptedPassword == null && obj.EncryptedPassword != null) || (m_EncryptedPassword != null && obj.EncryptedPassword == null)) {
				return false;
			}
			if (m_EncryptedPassword != null && obj.EncryptedPassword != null) {
				if (obj.EncryptedPassword.Equals(m_EncryptedPassword) == false) {
					return false;
				}
			}
			if ((m_DocumentPermissionPassword == null && obj.DocumentPermissionPassword != null) || (m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword == null)) {
				return false;
			}
			if (m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword != null) {
				if (obj.DocumentPermissionPassword.Equals(m_DocumentPermissionPassword) == false) {
					return false;
				}
			}
			// True only when both fields passed; the first field that fails returns false before
			// the second is looked at.
			return true;
		}

		///<summary>Property EncryptedPassword</summary>
		public string EncryptedPassword {
			get { return m_EncryptedPassword; }
			set { m_EncryptedPassword = value; }
		}

		///<summary>Property DocumentPermissionPassword</summary>
		public string DocumentPermissionPassword {
			get { return m_DocumentPermissionPassword; }
			set { m_DocumentPermissionPassword = value; }
		}
	}
}
