/*
 * Holds one optional string value. Clone returns a new ResolutionSetting with the same string, and
 * Equals returns false for a null argument and true only when both values are null or equal under
 * ordinal, case-sensitive comparison.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS 
{
	public class ResolutionSetting
	{
		private string m_Value;
		public ResolutionSetting()
		{
		}
		public ResolutionSetting Clone()
		{
			ResolutionSetting _ResolutionSetting = new ResolutionSetting();
			_ResolutionSetting.Value = m_Value;
			return _ResolutionSetting;
		}
		public bool Equals(ResolutionSetting obj)
		{
			if(obj == null)
			{
				return false;
			}
			if(m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
			{
				return false;
			}
			if(m_Value != null && obj.Value != null)
			{
				if(m_Value.Equals(obj.Value) == false)
				{
					return false;
				}
			}
			return true;
		}
		public string Value
		{
			set
			{
				m_Value = value;
			}
			get
			{
				return m_Value;
			}
		}
	}
}
