/*
 * Holds a user's Name and ID strings. Clone makes a new instance carrying the same values, and
 * Equals compares two instances field by field. Both fields start null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifyGetApplicationInfoNS
{
	public class User
	{
		private string m_Name;
		private string m_ID;

		public User()
		{}

		public User Clone()
		{
			User objResult_User = new User();
			objResult_User.Name = this.m_Name;
			objResult_User.ID = this.m_ID;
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

			if ( (this.m_ID == null && obj.ID != null) ||
				 (this.m_ID != null && obj.ID == null) )
				return false;
			else if (this.m_ID != null && obj.ID != null)
			{
				if (!obj.ID.Equals(this.m_ID))
					return false;
			}

			return true;
		}

		public string Name
		{
			set { this.m_Name = value; }
			get { return this.m_Name; }
		}

		public string ID
		{
			set { this.m_ID = value; }
			get { return this.m_ID; }
		}
	}
}
