/*
 * Holds two optional string settings, Value and EraseAmount, as a plain data object with a copy
 * method and a field-by-field comparison. The setters accept any string, including null, without
 * checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class Bottom
	{
		private string m_Value;
		private string m_EraseAmount;


		public Bottom()
		{
		}

		/// <summary>
		/// Strings are immutable, so assigning them leaves the copy and the source sharing no
		/// mutable state.
		/// </summary>
		public Bottom Clone()
		{
			Bottom obj = new Bottom();
			obj.Value = m_Value;
			obj.EraseAmount = m_EraseAmount;
			return obj;
		}

		public bool Equals(Bottom obj)
		{
			if (obj != null)
			{
				// If exactly one side is null the fields are unequal; if both are null the check
				// falls through as a match.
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
