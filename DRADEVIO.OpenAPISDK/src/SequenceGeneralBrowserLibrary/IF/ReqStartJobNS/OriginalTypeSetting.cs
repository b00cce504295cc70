/*
 * Holds two optional strings, Value and PhotoType, as plain data. Nothing links PhotoType to
 * Value, so a PhotoType may be kept whatever Value holds. Clone copies both, and Equals compares
 * both ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class OriginalTypeSetting
	{
		private string m_Value;
		private string m_PhotoType;


		public OriginalTypeSetting()
		{
		}

		public OriginalTypeSetting Clone()
		{
			OriginalTypeSetting obj = new OriginalTypeSetting();
			obj.Value = m_Value;
			obj.PhotoType = m_PhotoType;
			return obj;
		}

		/// <summary>
		/// Returns false for a null argument or at the first differing field. A null on both sides
		/// counts as a match, so two fresh instances are equal.
		/// </summary>
		public bool Equals(OriginalTypeSetting obj)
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

				if ( ( m_PhotoType == null && obj.PhotoType != null) || ( m_PhotoType != null && obj.PhotoType == null) )
				{
					return false;
				}
				if (m_PhotoType != null && obj.PhotoType != null)
				{
					if (! obj.PhotoType.Equals(m_PhotoType) )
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

		public string PhotoType
		{
			set { m_PhotoType = value; }
			get { return m_PhotoType; }
		}

	}	
}
