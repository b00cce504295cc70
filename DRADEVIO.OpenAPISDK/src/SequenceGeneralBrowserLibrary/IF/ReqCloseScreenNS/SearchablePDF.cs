using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>The following string can be specified in each element. 
    /// Value: "Enable", "Disable"
    /// LanguageSelection: "English" 
    /// AdjustRotation: "True", "False"
    /// DocumentNameAutoExtraction: "True", "False"
    ///</remarks>
	public class SearchablePDF
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SearchablePDF()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public SearchablePDF Clone()
		{
			// All four fields are strings, so reference copies suffice.
			SearchablePDF clone = new SearchablePDF();

			clone.Value = this.m_Value;
			clone.LanguageSelection = this.m_LanguageSelection;
			clone.AdjustRotation = this.m_AdjustRotation;
			clone.DocumentNameAutoExtraction = this.m_DocumentNameAutoExtraction;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(SearchablePDF obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// Null matches only null; one side null means unequal.
				if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
				{
					return false ;
				}
				if (this.m_Value != null && obj.Value != null)
				{
					// Ordinal comparison, so "Enable" and "enable" differ.
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				// LanguageSelection is compared even when Value is "Disable", so unused settings
				// still affect equality.
				if (this.m_LanguageSelection == null && obj.LanguageSelection != null || this.m_LanguageSelection != null && obj.LanguageSelection == null)
				{
					return false ;
				}
				if (this.m_LanguageSelection != null && obj.LanguageSelection != null)
				{
					// Ordinal, case-sensitive comparison of the language name.
					if (!obj.LanguageSelection.Equals(this.m_LanguageSelection))
					{
						return false;
					}
				}

				// AdjustRotation holds "True"/"False" as text, not bool, so case matters.
				if (this.m_AdjustRotation == null && obj.AdjustRotation != null || this.m_AdjustRotation != null && obj.AdjustRotation == null)
				{
					return false ;
				}
				if (this.m_AdjustRotation != null && obj.AdjustRotation != null)
				{
					// The first mismatch returns false; later fields are not examined.
					if (!obj.AdjustRotation.Equals(this.m_AdjustRotation))
					{
						return false;
					}
				}

				// Same null rule for DocumentNameAutoExtraction.
				if (this.m_DocumentNameAutoExtraction == null && obj.DocumentNameAutoExtraction != null || this.m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction == null)
				{
					return false ;
				}
				if (this.m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction != null)
				{
					// Text comparison, so "True" and "true" are unequal.
					if (!obj.DocumentNameAutoExtraction.Equals(this.m_DocumentNameAutoExtraction))
					{
						return false;
					}
				}

				// All four fields matched.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): Value<para> Enable: Enable Create searchable PDF.
		/// Disable: Disable Create searchable PDF. 
		/// </para></summary>
		public string Value
		{
			get
			{
				return m_Value ;
			}
			set
			{
				m_Value = value ;
			}
		}

		/// <summary>Element(s): LanguageSelection<para> Language: 
		/// Specify language used for OCR processing.
		/// English: English (currently 
		/// English is the only language available. More languages will be available after the 
		/// release of the MFP support) 
		/// </para></summary>
		public string LanguageSelection
		{
			get
			{
				return m_LanguageSelection ;
			}
			set
			{
				m_LanguageSelection = value ;
			}
		}

		/// <summary>Element(s): AdjustRotation<para> Adjust rotation: 
		/// Adjust rotation of OCR processing. (When the use of MFP image processing is 
		/// available ) 
		/// </para></summary>
		public string AdjustRotation
		{
			get
			{
				return m_AdjustRotation ;
			}
			set
			{
				m_AdjustRotation = value ;
			}
		}

		/// <summary>Element(s): DocumentNameAutoExtraction<para> Auto-recognize document name on this device: 
		/// When extracting extended PDF, document name is  automatically retrieved. (When the use of MFP image processing is  
		/// available ) 
		/// </para></summary>
		public string DocumentNameAutoExtraction
		{
			get
			{
				return m_DocumentNameAutoExtraction ;
			}
			set
			{
				m_DocumentNameAutoExtraction = value ;
			}
		}


		/// <summary>Element(s): Value</summary>
		private string m_Value;

		/// <summary>Element(s): LanguageSelection</summary>
		private string m_LanguageSelection;

		/// <summary>Element(s): AdjustRotation</summary>
		private string m_AdjustRotation;

		/// <summary>Element(s): DocumentNameAutoExtraction</summary>
		private string m_DocumentNameAutoExtraction;
	}

}
