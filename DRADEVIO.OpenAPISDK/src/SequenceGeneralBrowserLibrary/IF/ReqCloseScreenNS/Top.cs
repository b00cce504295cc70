using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>Value: 
    /// "BookAdjustment",   "EraseFrame",
    /// EraseAmount: "Center",   "AllSides"
    ///</remarks>
	public class Top
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Top()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public Top Clone()
		{
			// Both fields are strings, so reference copies suffice.
			Top clone = new Top();

			clone.Value = this.m_Value;
			clone.EraseAmount = this.m_EraseAmount;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(Top obj)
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
					// Ordinal, case-sensitive comparison of the margin value.
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				// EraseAmount is compared separately, so equal Values with different widths are
				// unequal.
				if (this.m_EraseAmount == null && obj.EraseAmount != null || this.m_EraseAmount != null && obj.EraseAmount == null)
				{
					return false ;
				}
				if (this.m_EraseAmount != null && obj.EraseAmount != null)
				{
					if (!obj.EraseAmount.Equals(this.m_EraseAmount))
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

		/// <summary>Element(s): Value<para>Margin Setting 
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

		/// <summary>Element(s): EraseAmount<para> Erase frame width setting. Options: Corner, All sides, Center. 
		/// </para></summary>
		public string EraseAmount
		{
			get
			{
				return m_EraseAmount ;
			}
			set
			{
				m_EraseAmount = value ;
			}
		}


		/// <summary>Element(s): Value</summary>
		private string m_Value;

		/// <summary>Element(s): EraseAmount</summary>
		private string m_EraseAmount;
	}

}
