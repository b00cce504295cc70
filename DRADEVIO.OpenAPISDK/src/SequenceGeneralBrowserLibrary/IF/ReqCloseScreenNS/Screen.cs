/*
 * Holds one optional string in a field named Type. Clone copies it into a new Screen, and Equals
 * is false for a null argument and true only when both strings are null or ordinally equal.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS 
{
	public class Screen
	{
		private string m_Type;
		public Screen()
		{
		}
		public Screen Clone()
		{
			Screen _Screen = new Screen();
			_Screen.Type = m_Type;
			return _Screen;
		}
		public bool Equals(Screen obj)
		{
			if(obj == null)
			{
				return false;
			}
			if(m_Type == null && obj.Type != null || m_Type != null && obj.Type == null)
			{
				return false;
			}
			if(m_Type != null && obj.Type != null)
			{
				if(m_Type.Equals(obj.Type) == false)
				{
					return false;
				}
			}
			return true;
		}
		public string Type
		{
			set
			{
				m_Type = value;
			}
			get
			{
				return m_Type;
			}
		}
	}
}
