/*
 * Describes one erase configuration as two strings, Value and FrameEraseType, plus two optional
 * nested objects, EntireFrame and Separate. Both nested fields start null and are independent, so
 * nothing stops both, or neither, from being set, whatever FrameEraseType holds. Clone copies the
 * strings and clones each present child, and Equals compares all four fields in order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class FrameErase
	{
		private string m_Value;
		private string m_FrameEraseType;
		private EntireFrame m_EntireFrame;
		private Separate m_Separate;


		public FrameErase()
		{
			m_EntireFrame = null;
			m_Separate = null;
		}

		public FrameErase Clone()
		{
			FrameErase obj = new FrameErase();
			obj.Value = m_Value;
			obj.FrameEraseType = m_FrameEraseType;
			// EntireFrame.Clone builds a new instance with the same EraseAmount, so the copy's
			// child can be edited without touching the source.
			if(m_EntireFrame != null){
				obj.EntireFrame = m_EntireFrame.Clone();
			}
			if(m_Separate != null){
				obj.Separate = m_Separate.Clone();
			}
			return obj;
		}

		/// <summary>
		/// Strings match ordinally, and nulls match only nulls. EntireFrame is then compared
		/// through its EraseAmount, and Separate through its own Equals.
		/// </summary>
		public bool Equals(FrameErase obj)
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

				if ( ( m_FrameEraseType == null && obj.FrameEraseType != null) || ( m_FrameEraseType != null && obj.FrameEraseType == null) )
				{
					return false;
				}
				if (m_FrameEraseType != null && obj.FrameEraseType != null)
				{
					if (! obj.FrameEraseType.Equals(m_FrameEraseType) )
					{
						return false;
					}
				}

				if ( m_EntireFrame == null && obj.EntireFrame != null || m_EntireFrame != null && obj.EntireFrame == null)
				{
					return false;
				}
				if (m_EntireFrame != null && obj.EntireFrame != null)
				{
					if (! obj.EntireFrame.Equals(m_EntireFrame) )
					{
						return false;
					}
				}

				if ( m_Separate == null && obj.Separate != null || m_Separate != null && obj.Separate == null)
				{
					return false;
				}
				if (m_Separate != null && obj.Separate != null)
				{
					if (! obj.Separate.Equals(m_Separate) )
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

		public string FrameEraseType
		{
			set { m_FrameEraseType = value; }
			get { return m_FrameEraseType; }
		}

		public EntireFrame EntireFrame
		{
			set { m_EntireFrame = value; }
			get { return m_EntireFrame; }
		}

		/// <summary>
		/// The setter keeps the caller's reference, so later changes made through that reference
		/// show up here too.
		/// </summary>
		public Separate Separate
		{
			set { m_Separate = value; }
			get { return m_Separate; }
		}

	}	
}
