/*
 * Holds two optional strings, Value and EraseAmount. Clone produces a separate instance, and
 * Equals compares both fields. The shape matches Bottom, but the two are distinct types and cannot
 * be passed to each other's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class Left
	{
		private string m_Value;
		private string m_EraseAmount;


		public Left()
		{
		}

		public Left Clone()
		{
			Left obj = new Left();
			obj.Value = m_Value;
			obj.EraseAmount = m_EraseAmount;
			return obj;
		}

		/// <summary>
		/// Checks Value before EraseAmount; a mismatch in either returns false, and two nulls count
		/// as equal.
		/// </summary>
		public bool Equals(Left obj)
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

				if ( ( m_EraseAmount == null && obj.EraseAmount != null) || ( m_EraseAmount != null && obj.EraseAmount == null) )
				{
					return false;
				}
				if (m_EraseAmount != null && obj.EraseAmount != null)
				{
					if (! obj.EraseAmount.Equals(m_EraseAmount) )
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

		public string EraseAmount
		{
			set { m_EraseAmount = value; }
			get { return m_EraseAmount; }
		}

	}	
}
