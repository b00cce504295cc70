/*
 * Holds a user's Name and GUID strings. Clone makes a new instance carrying the same values, and
 * Equals compares two instances field by field. Both fields start null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
	public class User
	{
		private string m_Name;
		private string m_GUID;

		public User()
		{}

		public User Clone()
		{
			User objResult_User = new User();
			objResult_User.Name = this.m_Name;
			objResult_User.GUID = this.m_GUID;
			return objResult_User;
		}

		public bool Equals(User obj)
		{
			if (obj == null)
				return false;

			// A null on only one side means unequal, while two nulls match; when both are set, the
			// ordinal, case-sensitive string comparison decides.
			if ( (this.m_Name == null && obj.Name != null) ||
				 (this.m_Name != null && obj.Name == null) )
				return false;
			else if (this.m_Name != null && obj.Name != null)
			{
				if (!obj.Name.Equals(this.m_Name))
					return false;
			}

			if ( (this.m_GUID == null && obj.GUID != null) ||
				 (this.m_GUID != null && obj.GUID == null) )
				return false;
			else if (this.m_GUID != null && obj.GUID != null)
			{
				if (!obj.GUID.Equals(this.m_GUID))
					return false;
			}

			return true;
		}

		public string Name
		{
			set { this.m_Name = value; }
			get { return this.m_Name; }
		}

		public string GUID
		{
			set { this.m_GUID = value; }
			get { return this.m_GUID; }
		}
	}
}
