/*
 * Holds one optional string value. Clone copies it into a new Punch, and Equals is true only when
 * both values are null or ordinally equal, and false for a null argument.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS 
{
	public class Punch
	{
		private string m_Value;
		public Punch()
		{
		}
		public Punch Clone()
		{
			Punch _Punch = new Punch();
			_Punch.Value = m_Value;
			return _Punch;
		}
		public bool Equals(Punch obj)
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
