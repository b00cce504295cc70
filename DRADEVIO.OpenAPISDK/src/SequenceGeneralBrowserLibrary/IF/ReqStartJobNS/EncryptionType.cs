/*
 * Pairs an optional Protect string with an optional nested Password object. Clone copies Protect
 * directly and delegates Password to its own Clone, leaving it null when the source's is null.
 * Equals compares Protect as text, then defers to Password's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class EncryptionType
	{
		private string m_Protect;
		private Password m_Password;


		public EncryptionType()
		{
			m_Password = null;
		}

		public EncryptionType Clone()
		{
			EncryptionType obj = new EncryptionType();
			obj.Protect = m_Protect;
			// Without this null check, the call would throw NullReferenceException when copying an
			// instance whose Password was never set.
			if(m_Password != null){
				obj.Password = m_Password.Clone();
			}
			return obj;
		}

		public bool Equals(EncryptionType obj)
		{
			if (obj != null)
			{
				if ( ( m_Protect == null && obj.Protect != null) || ( m_Protect != null && obj.Protect == null) )
				{
					return false;
				}
				if (m_Protect != null && obj.Protect != null)
				{
					if (! obj.Protect.Equals(m_Protect) )
					{
						return false;
					}
				}

				if ( m_Password == null && obj.Password != null || m_Password != null && obj.Password == null)
				{
					return false;
				}
				if (m_Password != null && obj.Password != null)
				{
					if (! obj.Password.Equals(m_Password) )
					{
						return false;
					}
				}
                return true;
			}
			return false;
		}


//PROPERTY

		public string Protect
		{
			set { m_Protect = value; }
			get { return m_Protect; }
		}

		public Password Password
		{
			set { m_Password = value; }
			get { return m_Password; }
		}

	}	
}
