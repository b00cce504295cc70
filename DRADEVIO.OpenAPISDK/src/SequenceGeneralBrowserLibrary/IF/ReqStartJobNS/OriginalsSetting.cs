/*
 * Wraps a single optional nested SettingDetails object. Clone copies it through
 * SettingDetails.Clone when present. Equals treats two absent details as equal and one absent as
 * unequal, and otherwise defers to SettingDetails.Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class OriginalsSetting
	{
		private SettingDetails m_SettingDetails;


		public OriginalsSetting()
		{
			m_SettingDetails = null;
		}

		public OriginalsSetting Clone()
		{
			OriginalsSetting obj = new OriginalsSetting();
			if(m_SettingDetails != null){
				obj.SettingDetails = m_SettingDetails.Clone();
			}
			return obj;
		}

		public bool Equals(OriginalsSetting obj)
		{
			if (obj != null)
			{
				if ( m_SettingDetails == null && obj.SettingDetails != null || m_SettingDetails != null && obj.SettingDetails == null)
				{
					return false;
				}
				if (m_SettingDetails != null && obj.SettingDetails != null)
				{
					if (! obj.SettingDetails.Equals(m_SettingDetails) )
					{
						return false;
					}
				}
                return true;
			}
			return false;
		}


//PROPERTY

		public SettingDetails SettingDetails
		{
			// The setter stores the reference as given; only Clone produces a separate copy.
			set { m_SettingDetails = value; }
			get { return m_SettingDetails; }
		}

	}	
}
