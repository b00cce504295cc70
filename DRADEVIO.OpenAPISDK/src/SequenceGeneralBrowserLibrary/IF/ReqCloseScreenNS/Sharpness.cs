using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>Sharpness Value: "UserSetting1" - "UserSetting3",  Option "SystemSetting"
    ///</remarks>
	public class Sharpness
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Sharpness()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public Sharpness Clone()
		{
			// Only a string is held, so a reference copy is enough.
			Sharpness clone = new Sharpness();

			clone.Value = this.m_Value;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(Sharpness obj)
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
					// Ordinal comparison, so "UserSetting1" differs from "usersetting1".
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

		/// <summary>Element(s): Value<para> System Settings: User Setting 1: User Setting 2: User Setting 3: Sharpness. 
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
