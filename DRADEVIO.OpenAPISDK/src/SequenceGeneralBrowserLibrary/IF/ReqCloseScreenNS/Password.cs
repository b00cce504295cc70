using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
	public class Password
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Password()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public Password Clone()
		{
			// Password strings are copied by reference; strings are immutable, so the clone cannot
			// change this instance.
			Password clone = new Password();

			clone.EncryptedPassword = this.m_EncryptedPassword;
			clone.DocumentPermissionPassword = this.m_DocumentPermissionPassword;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(Password obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// Null and non-null are unequal; two nulls are equal, so an unset password matches
				// only another unset one.
				if (this.m_EncryptedPassword == null && obj.EncryptedPassword != null || this.m_EncryptedPassword != null && obj.EncryptedPassword == null)
				{
					return false ;
				}
				if (this.m_EncryptedPassword != null && obj.EncryptedPassword != null)
				{
					// Exact ordinal comparison of the stored text; no decoding or normalising
					// happens here.
					if (!obj.EncryptedPassword.Equals(this.m_EncryptedPassword))
					{
						return false;
					}
				}

				// The permission password follows the same null rule, checked only after the first
				// field matched.
				if (this.m_DocumentPermissionPassword == null && obj.DocumentPermissionPassword != null || this.m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword == null)
				{
					return false ;
				}
				if (this.m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword != null)
				{
					if (!obj.DocumentPermissionPassword.Equals(this.m_DocumentPermissionPassword))
					{
						return false;
					}
				}

				// Equal only when both password fields match exactly.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): EncryptedPassword<para> Password encrypted with the following conditions. Open password Permission password 
		/// </para></summary>
		public string EncryptedPassword
		{
			get
			{
				return m_EncryptedPassword ;
			}
			set
			{
				m_EncryptedPassword = value ;
			}
		}

		/// <summary>Element(s): DocumentPermissionPassword<para> Document sharing (Permission password required) 
		/// </para></summary>
		public string DocumentPermissionPassword
		{
			get
			{
				return m_DocumentPermissionPassword ;
			}
			set
			{
				m_DocumentPermissionPassword = value ;
			}
		}


		/// <summary>Element(s): EncryptedPassword</summary>
		private string m_EncryptedPassword;

		/// <summary>Element(s): DocumentPermissionPassword</summary>
		private string m_DocumentPermissionPassword;
	}

}
