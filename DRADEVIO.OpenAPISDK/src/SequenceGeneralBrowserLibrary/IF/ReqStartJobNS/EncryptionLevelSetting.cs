/*
 * Wraps one optional string, Value, with no checks on its content. Clone copies it, and Equals
 * compares it ordinally, treating two nulls as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class EncryptionLevelSetting
	{
		private string m_Value;


		public EncryptionLevelSetting()
		{
		}

		public EncryptionLevelSetting Clone()
		{
			EncryptionLevelSetting obj = new EncryptionLevelSetting();
			obj.Value = m_Value;
			return obj;
		}

		/// <summary>
		/// Returns false for a null argument. Case matters, so "abc" and "ABC" differ.
		/// </summary>
		public bool Equals(EncryptionLevelSetting obj)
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
