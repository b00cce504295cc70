/*
 * Holds one optional string, Value, as a plain data object with a copy method and an ordinal
 * equality check.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class Extraction
	{
		private string m_Value;


		public Extraction()
		{
		}

		public Extraction Clone()
		{
			Extraction obj = new Extraction();
			obj.Value = m_Value;
			return obj;
		}

		public bool Equals(Extraction obj)
		{
			// A null argument fails here; a non-null one is then judged on Value alone.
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
