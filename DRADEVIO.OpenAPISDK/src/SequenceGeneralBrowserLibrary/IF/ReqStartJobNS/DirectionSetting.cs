/*
 * Stores a single optional string, Value, as a data holder. Clone makes a separate instance
 * carrying the same string, and Equals compares the two Values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class DirectionSetting
	{
		private string m_Value;


		public DirectionSetting()
		{
		}

		public DirectionSetting Clone()
		{
			DirectionSetting obj = new DirectionSetting();
			obj.Value = m_Value;
			return obj;
		}

		public bool Equals(DirectionSetting obj)
		{
			// A null argument counts as unequal, so x.Equals(null) returns false even when x.Value
			// is null.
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
