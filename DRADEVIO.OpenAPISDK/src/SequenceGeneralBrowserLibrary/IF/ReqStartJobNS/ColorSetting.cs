/*
 * Wraps a single optional string, Value, with no validation; Clone copies it and Equals compares
 * it ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class ColorSetting
	{
		private string m_Value;


		public ColorSetting()
		{
		}

		public ColorSetting Clone()
		{
			ColorSetting obj = new ColorSetting();
			obj.Value = m_Value;
			return obj;
		}

		/// <summary>
		/// This overload takes a ColorSetting and does not override object.Equals, so code that
		/// uses object equality still compares references.
		/// </summary>
		public bool Equals(ColorSetting obj)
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
