/*
 * Holds two independent optional strings, Value and DensityLevel. Nothing ties one to the other,
 * so any combination can be stored, copied and compared, including a level with a null Value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class DensitySetting
	{
		private string m_Value;
		private string m_DensityLevel;


		public DensitySetting()
		{
		}

		public DensitySetting Clone()
		{
			DensitySetting obj = new DensitySetting();
			obj.Value = m_Value;
			obj.DensityLevel = m_DensityLevel;
			return obj;
		}

		/// <summary>
		/// Value is checked before DensityLevel, and the first difference returns false. Both
		/// fields must match, with null matching only null.
		/// </summary>
		public bool Equals(DensitySetting obj)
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

				// DensityLevel is compared as text, so "3" and "03" differ.
				if ( ( m_DensityLevel == null && obj.DensityLevel != null) || ( m_DensityLevel != null && obj.DensityLevel == null) )
				{
					return false;
				}
				if (m_DensityLevel != null && obj.DensityLevel != null)
				{
					if (! obj.DensityLevel.Equals(m_DensityLevel) )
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

		public string DensityLevel
		{
			set { m_DensityLevel = value; }
			get { return m_DensityLevel; }
		}

	}	
}
