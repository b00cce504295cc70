using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>Value: "FixedFormSize",
    ///  CustomSize Location: "ScanSizeStandard",   
    /// PhotoSize: "54x85mm Business Card"
    /// FixedFormSize: "A5(5.8x8.3in)",    
    ///</remarks>
	public class ScanSizeSetting
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ScanSizeSetting()
		{
			// CustomSize starts null; Clone and Equals treat null as "not set".
			m_CustomSize = null ;
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public ScanSizeSetting Clone()
		{
			// Strings are copied by reference; only CustomSize is a mutable object and needs its
			// own copy.
			ScanSizeSetting clone = new ScanSizeSetting();

			clone.Value = this.m_Value;
			clone.FixedFormSize = this.m_FixedFormSize;
			// A null CustomSize stays null in the clone instead of calling Clone on null.
			if (m_CustomSize != null)
			{
				// The nested object is cloned so edits to the clone's CustomSize do not reach this
				// instance.
				clone.CustomSize = this.m_CustomSize.Clone();
			}
			clone.PhotoSize = this.m_PhotoSize;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(ScanSizeSetting obj)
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
					if (!obj.Value.Equals(this.m_Value))
					{
						return false;
					}
				}

				// FixedFormSize is compared even when Value selects another size kind, so an
				// unused field still affects equality.
				if (this.m_FixedFormSize == null && obj.FixedFormSize != null || this.m_FixedFormSize != null && obj.FixedFormSize == null)
				{
					return false ;
				}
				if (this.m_FixedFormSize != null && obj.FixedFormSize != null)
				{
					if (!obj.FixedFormSize.Equals(this.m_FixedFormSize))
					{
						return false;
					}
				}

				// The null check comes first so CustomSize.Equals is only called on non-null
				// objects.
				if (m_CustomSize == null && obj.CustomSize != null || m_CustomSize != null && obj.CustomSize == null)
				{
					return false ;
				}
				if (m_CustomSize != null && obj.CustomSize != null)
				{
					// The nested CustomSize compares its own contents.
					if (!obj.CustomSize.Equals(this.m_CustomSize))
					{
						return false;
					}
				}

				// PhotoSize is text, so "54x85mm Business Card" must match exactly.
				if (this.m_PhotoSize == null && obj.PhotoSize != null || this.m_PhotoSize != null && obj.PhotoSize == null)
				{
					return false ;
				}
				if (this.m_PhotoSize != null && obj.PhotoSize != null)
				{
					if (!obj.PhotoSize.Equals(this.m_PhotoSize))
					{
						return false;
					}
				}

				// All four fields matched.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): Value<para> FixedFormSize; CustomSize; PhotoSize 
		/// Specify the contents of the element selected in </para></summary>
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

		/// <summary>Element(s): FixedFormSize</summary>
		public string FixedFormSize
		{
			get
			{
				return m_FixedFormSize ;
			}
			set
			{
				m_FixedFormSize = value ;
			}
		}

		/// <summary>Data structure: CustomSize</summary>
		public CustomSize CustomSize
		{
			get
			{
				return m_CustomSize ;
			}
			set
			{
				m_CustomSize = value ;
			}
		}

		/// <summary>Element(s): PhotoSize</summary>
		public string PhotoSize
		{
			get
			{
				return m_PhotoSize ;
			}
			set
			{
				m_PhotoSize = value ;
			}
		}


		/// <summary>Element(s): Value</summary>
		private string m_Value;

		/// <summary>Element(s): FixedFormSize</summary>
		private string m_FixedFormSize;

		/// <summary>Data structure: CustomSize</summary>
		private CustomSize m_CustomSize;

		/// <summary>Element(s): PhotoSize</summary>
		private string m_PhotoSize;
	}

}
