/*
 * Holds four optional strings: Value, LanguageSelection, AdjustRotation and OutputMethod. None is
 * parsed or validated, so each may be null or any text, independently of the others. Clone copies
 * all four into a new instance, and Equals compares them in declaration order, returning false at
 * the first pair that differs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class OcrSetting
	{
		private string m_Value;
		private string m_LanguageSelection;
		private string m_AdjustRotation;
		private string m_OutputMethod;


		public OcrSetting()
		{
		}

		/// <summary>
		/// All four fields are strings, so this is a full copy that shares no mutable state with
		/// the source.
		/// </summary>
		public OcrSetting Clone()
		{
			OcrSetting obj = new OcrSetting();
			obj.Value = m_Value;
			obj.LanguageSelection = m_LanguageSelection;
			obj.AdjustRotation = m_AdjustRotation;
			obj.OutputMethod = m_OutputMethod;
			return obj;
		}

		/// <summary>
		/// For example, if both instances have Value "ON" but LanguageSelection is "en" on one and
		/// null on the other, the null check for LanguageSelection returns false, and
		/// AdjustRotation and OutputMethod are never examined.
		/// </summary>
		public bool Equals(OcrSetting obj)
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

				if ( ( m_LanguageSelection == null && obj.LanguageSelection != null) || ( m_LanguageSelection != null && obj.LanguageSelection == null) )
				{
					return false;
				}
				if (m_LanguageSelection != null && obj.LanguageSelection != null)
				{
					if (! obj.LanguageSelection.Equals(m_LanguageSelection) )
					{
						return false;
					}
				}

				if ( ( m_AdjustRotation == null && obj.AdjustRotation != null) || ( m_AdjustRotation != null && obj.AdjustRotation == null) )
				{
					return false;
				}
				if (m_AdjustRotation != null && obj.AdjustRotation != null)
				{
					if (! obj.AdjustRotation.Equals(m_AdjustRotation) )
					{
						return false;
					}
				}

				// OutputMethod is compared last, so reaching true means all four fields matched.
				if ( ( m_OutputMethod == null && obj.OutputMethod != null) || ( m_OutputMethod != null && obj.OutputMethod == null) )
				{
					return false;
				}
				if (m_OutputMethod != null && obj.OutputMethod != null)
				{
					if (! obj.OutputMethod.Equals(m_OutputMethod) )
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

		public string LanguageSelection
		{
			set { m_LanguageSelection = value; }
			get { return m_LanguageSelection; }
		}

		public string AdjustRotation
		{
			set { m_AdjustRotation = value; }
			get { return m_AdjustRotation; }
		}

		public string OutputMethod
		{
			set { m_OutputMethod = value; }
			get { return m_OutputMethod; }
		}

	}	
}
