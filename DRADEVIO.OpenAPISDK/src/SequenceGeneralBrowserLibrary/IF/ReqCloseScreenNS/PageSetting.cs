using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>The following string can be specified in each element. 
    /// Value: "CopiedSetOrder",  "SameCopies"
    ///</remarks>
	public class PageSetting
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PageSetting()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public PageSetting Clone()
		{
			// Both fields are immutable strings, so reference copies suffice.
			PageSetting clone = new PageSetting();

			clone.Value = this.m_Value;
			clone.SeparationNumber = this.m_SeparationNumber;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(PageSetting obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// Null matches only null; an empty string does not match null.
				if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
				{
					return false ;
				}
				if (this.m_Value != null && obj.Value != null)
				{
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				// SeparationNumber is held as a string, so "01" and "1" compare unequal.
				if (this.m_SeparationNumber == null && obj.SeparationNumber != null || this.m_SeparationNumber != null && obj.SeparationNumber == null)
				{
					return false ;
				}
				if (this.m_SeparationNumber != null && obj.SeparationNumber != null)
				{
					// Comparison is ordinal text, not numeric.
					if (!obj.SeparationNumber.Equals(this.m_SeparationNumber))
					{
						return false;
					}
				}

				// Both fields matched under the null-equals-null rule.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): Value<para> CopiedSetOrder: Collated by page. SameCopies: Continuous copies. </para></summary>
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

		/// <summary>Element(s): SeparationNumber<para> The separation number set by Same page copies<br/> (This will not be used from the automatic execution function that is under development). </para></summary>
		public string SeparationNumber
		{
			get
			{
				return m_SeparationNumber ;
			}
			set
			{
				m_SeparationNumber = value ;
			}
		}


		/// <summary>Element(s): Value</summary>
		private string m_Value;

		/// <summary>Element(s): SeparationNumber</summary>
		private string m_SeparationNumber;
	}

}
