using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>The following string can be specified in each element. 
    /// Value: "True",   "False" Character strings 
    /// "OutlinesOpened",  "Full width",  "Full Screen", 
    /// "ThumbnailsDisplayed", "Two-Page Display"
    ///</remarks>
	public class PdfViewModeSetting
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PdfViewModeSetting()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public PdfViewModeSetting Clone()
		{
			// Both fields are immutable strings, so reference copies suffice.
			PdfViewModeSetting clone = new PdfViewModeSetting();

			clone.Value = this.m_Value;
			clone.ViewMode = this.m_ViewMode;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(PdfViewModeSetting obj)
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
					// Value holds free text such as "Two-Page Display", so spacing and case must
					// match exactly.
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				// ViewMode is compared separately; equal Values with different ViewModes are
				// unequal.
				if (this.m_ViewMode == null && obj.ViewMode != null || this.m_ViewMode != null && obj.ViewMode == null)
				{
					return false ;
				}
				if (this.m_ViewMode != null && obj.ViewMode != null)
				{
					// Ordinal, case-sensitive comparison.
					if (!obj.ViewMode.Equals(this.m_ViewMode))
					{
						return false;
					}
				}

				// Both fields matched.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): Value<para> 
		/// True or False character strings can be entered. OutlinesOpened : Open the PDF outline (when in PdfFitPage) 
		/// Full width : Expand to full width of the screen (when in PdfFitPage) 
		/// Full Screen : Full screen display 
		/// ThumbnailsDisplayed : Display thumbnails 
		///	Two-Page Display: Display two pages at the same time 
		/// When you hover the mouse over a setting, the reference information about the setting value 
		/// appears. Settings are used in JavaScript. Click to execute the function. Function: PdfFitPage 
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
		
		/// <summary>Element(s): ViewMode<para> To be used in JavaScript 
		/// </para></summary>
		public string ViewMode
		{
			get
			{
				return m_ViewMode ;
			}
			set
			{
				m_ViewMode = value ;
			}
		}


		/// <summary>Element(s): Value</summary>
		private string m_Value;

		/// <summary>Element(s): ViewMode</summary>
		private string m_ViewMode;
	}

}
