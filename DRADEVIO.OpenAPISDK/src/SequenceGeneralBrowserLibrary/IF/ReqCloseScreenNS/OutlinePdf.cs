using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>The following strings can be specified in each element. 
    /// Value: "True", "False".
    ///</remarks>
	public class OutlinePdf
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public OutlinePdf()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public OutlinePdf Clone()
		{
			// Only a string is held, so copying the reference is enough for an independent clone.
			OutlinePdf clone = new OutlinePdf();

			clone.Value = this.m_Value;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(OutlinePdf obj)
		{
			// A null argument returns false rather than throwing.
			if (obj != null)
			{
				// One null and one non-null value are unequal; two nulls are equal.
				if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
				{
					return false ;
				}
				if (this.m_Value != null && obj.Value != null)
				{
					// Ordinal, case-sensitive comparison, so "true" does not equal "True".
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): Value<para> True: PDF including outline information. False: PDF not including outline information. 
		/// The default value (number) is “True”. They can be specified in any combination. 
		///</para></summary>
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
