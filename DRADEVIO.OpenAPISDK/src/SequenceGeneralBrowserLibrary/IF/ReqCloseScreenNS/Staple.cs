/*
 * Holds one optional string value. Clone returns a new Staple with the same string, and Equals is
 * true only when both values are null or ordinally equal, and false for a null argument.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS 
{
	public class Staple
	{
		private string m_Value;
		public Staple()
		{
		}
		public Staple Clone()
		{
			Staple _Staple = new Staple();
			_Staple.Value = m_Value;
			return _Staple;
		}
		public bool Equals(Staple obj)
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
