using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>The following numeric value can be specified in each element. 
    /// Value: "0" - "2".The following string can be specified in each element. 
    /// Type: "Full", "Partial"
    ///</remarks>
	public class Signature
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Signature()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public Signature Clone()
		{
			// Both fields are strings, so reference copies suffice.
			Signature clone = new Signature();

			clone.Value = this.m_Value;
			clone.Type = this.m_Type;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(Signature obj)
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
					// Value is a digit held as text, so "1" and "01" compare unequal.
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				// Type is compared even when Value is "0", so unused settings still affect
				// equality.
				if (this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null)
				{
					return false ;
				}
				if (this.m_Type != null && obj.Type != null)
				{
					if (!obj.Type.Equals(this.m_Type))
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

		/// <summary>Element(s): Value<para> 0: Do not provide signature 1: Option (Signature provided, user can choose whether or not to send a signature) 2: 
		/// Necessary (Signature provided, cannot send without a signature) Type Full : Full width 
		/// Includes the electronic signature, information params 
		/// Partial: Partially 
		/// Includes the electronic signature information 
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

		/// <summary>Element(s): Type</summary>
		public string Type
		{
			get
			{
				return m_Type ;
			}
			set
			{
				m_Type = value ;
			}
		}


		/// <summary>Element(s): Value</summary>
		private string m_Value;

		/// <summary>Element(s): Type</summary>
		private string m_Type;
	}

}
