using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>The following string can be specified in each element. 
    /// Value value of TYPE element beginning with Photo (Copy(photo), Process(photo)...)
    ///</remarks>
	public class OriginalTypeSetting
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public OriginalTypeSetting()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public OriginalTypeSetting Clone()
		{
			// Strings are immutable, so copying the references gives a clone that shares no
			// mutable state with this instance.
			OriginalTypeSetting clone = new OriginalTypeSetting();

			clone.Value = this.m_Value;
			clone.PhotoType = this.m_PhotoType;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(OriginalTypeSetting obj)
		{
			// A null argument is never equal; a non-null instance never compares equal to null.
			if (obj != null)
			{
				// Exactly one side null means unequal; both null counts as equal for this field.
				if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
				{
					return false ;
				}
				if (this.m_Value != null && obj.Value != null)
				{
					// String.Equals is ordinal and case-sensitive, so "Photo" and "photo" differ.
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				// PhotoType follows the same null rule as Value: both null is equal, one null is
				// not.
				if (this.m_PhotoType == null && obj.PhotoType != null || this.m_PhotoType != null && obj.PhotoType == null)
				{
					return false ;
				}
				if (this.m_PhotoType != null && obj.PhotoType != null)
				{
					if (!obj.PhotoType.Equals(this.m_PhotoType))
					{
						return false;
					}
				}

				// Every field matched, with null matching only null.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): Value<para> Value value of TYPE element beginning with Text (Copy(text), Scan standard(text)...) </para></summary>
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

		/// <summary>Element(s): PhotoType<para> Photo type of Copy operation(photo, toner) </para></summary>
		public string PhotoType
		{
			get
			{
				return m_PhotoType ;
			}
			set
			{
				m_PhotoType = value ;
			}
		}


		/// <summary>Element(s): Value</summary>
		private string m_Value;

		/// <summary>Element(s): PhotoType</summary>
		private string m_PhotoType;
	}

}
