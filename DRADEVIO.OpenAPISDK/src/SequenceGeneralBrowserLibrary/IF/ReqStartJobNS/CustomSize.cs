/*
 * Holds X and Y as strings rather than numbers, so no range or format is enforced. Clone copies
 * both values and Equals compares them as text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class CustomSize
	{
		private string m_X;
		private string m_Y;


		public CustomSize()
		{
		}

		public CustomSize Clone()
		{
			CustomSize obj = new CustomSize();
			obj.X = m_X;
			obj.Y = m_Y;
			return obj;
		}

		/// <summary>
		/// The comparison is textual: "10" and "10.0" are unequal even if they describe the same
		/// size, while a null X on both sides counts as a match.
		/// </summary>
		public bool Equals(CustomSize obj)
		{
			if (obj != null)
			{
				if ( ( m_X == null && obj.X != null) || ( m_X != null && obj.X == null) )
				{
					return false;
				}
				if (m_X != null && obj.X != null)
				{
					if (! obj.X.Equals(m_X) )
					{
						return false;
					}
				}

				if ( ( m_Y == null && obj.Y != null) || ( m_Y != null && obj.Y == null) )
				{
					return false;
				}
				if (m_Y != null && obj.Y != null)
				{
					if (! obj.Y.Equals(m_Y) )
					{
						return false;
					}
				}

                return true;
			}
			return false;
		}


//PROPERTY

		public string X
		{
			set { m_X = value; }
			get { return m_X; }
		}

		public string Y
		{
			set { m_Y = value; }
			get { return m_Y; }
		}

	}	
}
