/*
 * Wraps one optional string, Value, as a plain data object. Clone returns a new instance holding
 * the same string, and Equals reports whether two Values match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class DeleteBlankPageSetting
	{
		private string m_Value;


		public DeleteBlankPageSetting()
		{
		}

		public DeleteBlankPageSetting Clone()
		{
			DeleteBlankPageSetting obj = new DeleteBlankPageSetting();
			obj.Value = m_Value;
			return obj;
		}

		public bool Equals(DeleteBlankPageSetting obj)
		{
			// A null argument yields false before any field is read.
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
