/*
 * Wraps one optional string, Value, with a copy method and an ordinal, case-sensitive equality
 * check.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class OutlinePdf
	{
		private string m_Value;


		public OutlinePdf()
		{
		}

		public OutlinePdf Clone()
		{
			OutlinePdf obj = new OutlinePdf();
			obj.Value = m_Value;
			return obj;
		}

		/// <summary>
		/// Used by FileTypeSetting.Equals for its OutlinePdf child. A null argument returns false,
		/// and two null Values return true.
		/// </summary>
		public bool Equals(OutlinePdf obj)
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
