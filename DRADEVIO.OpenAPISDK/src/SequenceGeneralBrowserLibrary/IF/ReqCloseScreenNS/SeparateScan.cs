using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>Value: "True", "False".
    ///</remarks>
	public class SeparateScan
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SeparateScan()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public SeparateScan Clone()
		{
			// Only a string is held, so a reference copy is enough.
			SeparateScan clone = new SeparateScan();

			clone.Value = this.m_Value;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(SeparateScan obj)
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
					// "True"/"False" are compared as text, so case matters.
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

		/// <summary>Element(s): Value<para> True: Separate scanning enabled False: Separate scanning disabled 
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
