using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>The following strings can be specified in each element. 
    /// Value: "None", "LowQuality", "HighQuality".
    ///</remarks>
	public class PrintingAllowedLevelSetting
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PrintingAllowedLevelSetting()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public PrintingAllowedLevelSetting Clone()
		{
			// Only a string is held, so a reference copy is enough.
			PrintingAllowedLevelSetting clone = new PrintingAllowedLevelSetting();

			clone.Value = this.m_Value;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(PrintingAllowedLevelSetting obj)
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
					// Ordinal comparison, so "LowQuality" does not equal "Low"; levels are
					// compared as text, not ranked.
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				// The single field matched.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): Value<para>   :None : Not permitted. : Low : Low resolution is permitted. : High : High resolution and low resolution are  permitted. 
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


		/// <summary>Element(s): Value</summary>
		private string m_Value;
	}

}
