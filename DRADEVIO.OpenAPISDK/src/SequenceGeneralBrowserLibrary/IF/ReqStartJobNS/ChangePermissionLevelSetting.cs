/*
 * Wraps one optional string, Value, with a copy method and an equality check, so callers can
 * duplicate a setting and detect whether it has changed.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class ChangePermissionLevelSetting
	{
		private string m_Value;


		public ChangePermissionLevelSetting()
		{
		}

		public ChangePermissionLevelSetting Clone()
		{
			ChangePermissionLevelSetting obj = new ChangePermissionLevelSetting();
			obj.Value = m_Value;
			return obj;
		}

		/// <summary>
		/// Two null Values are equal, but a null argument never is, even against an instance whose
		/// Value is null.
		/// </summary>
		public bool Equals(ChangePermissionLevelSetting obj)
		{
			if (obj != null)
			{
				if ( ( m_Value == null && obj.Value != null) || ( m_Value != null && obj.Value == null) )
				{
					return false;
				}
				if (m_Value != null && obj.Value != null)
				{
					if (! obj.Value.Equals(m_Value) )
					{
						return false;
					}
				}

                return true;
			}
			return false;
		}


//PROPERTY

		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}

	}	
}
