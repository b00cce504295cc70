/*
 * Wraps one optional string, EraseAmount, and has no Value field of its own. Clone copies it, and
 * Equals compares it, treating two nulls as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class EntireFrame
	{
		private string m_EraseAmount;


		public EntireFrame()
		{
		}

		public EntireFrame Clone()
		{
			EntireFrame obj = new EntireFrame();
			obj.EraseAmount = m_EraseAmount;
			return obj;
		}

		/// <summary>
		/// Returns false for a null argument or when only one EraseAmount is null.
		/// </summary>
		public bool Equals(EntireFrame obj)
		{
			if (obj != null)
			{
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

		public string EraseAmount
		{
			set { m_EraseAmount = value; }
			get { return m_EraseAmount; }
		}

	}	
}
