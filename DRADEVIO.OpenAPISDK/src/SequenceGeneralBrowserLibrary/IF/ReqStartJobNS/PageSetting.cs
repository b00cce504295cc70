/*
 * Holds two optional strings, Value and SeparationNumber. SeparationNumber is text rather than a
 * number, so no range or format is checked, and "5" and "05" are different values. Clone copies
 * both fields, and Equals compares both.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class PageSetting
	{
		private string m_Value;
		private string m_SeparationNumber;


		public PageSetting()
		{
		}

		/// <summary>
		/// Called by FileTypeSetting.Clone for its PageSetting child; both fields are immutable
		/// strings, so the copy is fully independent.
		/// </summary>
		public PageSetting Clone()
		{
			PageSetting obj = new PageSetting();
			obj.Value = m_Value;
			obj.SeparationNumber = m_SeparationNumber;
			return obj;
		}

		public bool Equals(PageSetting obj)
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

				// A null SeparationNumber matches only another null.
				if ( ( m_SeparationNumber == null && obj.SeparationNumber != null) || ( m_SeparationNumber != null && obj.SeparationNumber == null) )
				{
					return false;
				}
				if (m_SeparationNumber != null && obj.SeparationNumber != null)
				{
					if (! obj.SeparationNumber.Equals(m_SeparationNumber) )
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

		public string SeparationNumber
		{
			set { m_SeparationNumber = value; }
			get { return m_SeparationNumber; }
		}

	}	
}
