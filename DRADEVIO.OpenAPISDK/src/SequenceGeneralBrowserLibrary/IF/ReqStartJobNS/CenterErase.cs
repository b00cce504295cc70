/*
 * Holds two optional strings, Value and EraseWidth, with no validation. Clone produces an
 * independent copy, and Equals compares both fields in order, returning false at the first
 * mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class CenterErase
	{
		private string m_Value;
		private string m_EraseWidth;


		public CenterErase()
		{
		}

		public CenterErase Clone()
		{
			CenterErase obj = new CenterErase();
			obj.Value = m_Value;
			obj.EraseWidth = m_EraseWidth;
			return obj;
		}

		/// <summary>
		/// Returns false for a null argument. Otherwise each field counts as equal when both sides
		/// are null, or when both hold strings that match by ordinal, case-sensitive comparison.
		/// </summary>
		public bool Equals(CenterErase obj)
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

				if ( ( m_EraseWidth == null && obj.EraseWidth != null) || ( m_EraseWidth != null && obj.EraseWidth == null) )
				{
					return false;
				}
				if (m_EraseWidth != null && obj.EraseWidth != null)
				{
					if (! obj.EraseWidth.Equals(m_EraseWidth) )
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

		public string EraseWidth
		{
			set { m_EraseWidth = value; }
			get { return m_EraseWidth; }
		}

	}	
}
