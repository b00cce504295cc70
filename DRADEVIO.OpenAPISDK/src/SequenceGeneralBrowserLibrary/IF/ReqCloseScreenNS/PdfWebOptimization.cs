using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
	public class PdfWebOptimization
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PdfWebOptimization()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public PdfWebOptimization Clone()
		{
			// Only a string is held, so a reference copy is enough.
			PdfWebOptimization clone = new PdfWebOptimization();

			clone.Value = this.m_Value;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(PdfWebOptimization obj)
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
					// Ordinal, case-sensitive, so "ON" and "On" differ.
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

		/// <summary>Element(s): Value<para> ON : PDF supports webpage display; it is arranged on the internet. OFF : Do not support webpage display. 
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
