using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
    ///<summary></summary>
    /// <remarks>The following string can be specified in each element. 
    /// MixedOriginal: "SubOriginalsOnStandard",  "AllOriginalsOnStandard"
    /// ThinPaperOriginal:  "AdustLowerLimit"
    /// ZFoldedOriginal: "LongA4"
    /// LongOriginal: "DuplexFolded", "CombinedSize", "AdustLowerLimit"
    ///</remarks>
	public class SettingDetails
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SettingDetails()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public SettingDetails Clone()
		{
			// All four fields are strings, so reference copies suffice.
			SettingDetails clone = new SettingDetails();

			clone.MixedOriginal = this.m_MixedOriginal;
			clone.ThinPaperOriginal = this.m_ThinPaperOriginal;
			clone.ZFoldedOriginal = this.m_ZFoldedOriginal;
			clone.LongOriginal = this.m_LongOriginal;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(SettingDetails obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// Null matches only null; one side null means unequal.
				if (this.m_MixedOriginal == null && obj.MixedOriginal != null || this.m_MixedOriginal != null && obj.MixedOriginal == null)
				{
					return false ;
				}
				if (this.m_MixedOriginal != null && obj.MixedOriginal != null)
				{
					// Ordinal comparison of the stored choice.
					if (!obj.MixedOriginal.Equals(this.m_MixedOriginal))
					{
						return false;
					}
				}

				// Fields are checked in declaration order and the first mismatch returns false.
				if (this.m_ThinPaperOriginal == null && obj.ThinPaperOriginal != null || this.m_ThinPaperOriginal != null && obj.ThinPaperOriginal == null)
				{
					return false ;
				}
				if (this.m_ThinPaperOriginal != null && obj.ThinPaperOriginal != null)
				{
					// Values are compared exactly as stored, with no spelling correction.
					if (!obj.ThinPaperOriginal.Equals(this.m_ThinPaperOriginal))
					{
						return false;
					}
				}

				// ZFoldedOriginal follows the same null rule.
				if (this.m_ZFoldedOriginal == null && obj.ZFoldedOriginal != null || this.m_ZFoldedOriginal != null && obj.ZFoldedOriginal == null)
				{
					return false ;
				}
				if (this.m_ZFoldedOriginal != null && obj.ZFoldedOriginal != null)
				{
					if (!obj.ZFoldedOriginal.Equals(this.m_ZFoldedOriginal))
					{
						return false;
					}
				}

				// LongOriginal holds one string, so a single choice is compared as a whole.
				if (this.m_LongOriginal == null && obj.LongOriginal != null || this.m_LongOriginal != null && obj.LongOriginal == null)
				{
					return false ;
				}
				if (this.m_LongOriginal != null && obj.LongOriginal != null)
				{
					if (!obj.LongOriginal.Equals(this.m_LongOriginal))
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

		/// <summary>Element(s): MixedOriginal<para> The specified size is the standard size for all the documents. 
		/// SubOriginalsOnStandard When setting the standard size for all the documents, 
		/// </para></summary>
		public string MixedOriginal
		{
			get
			{
				return m_MixedOriginal ;
			}
			set
			{
				m_MixedOriginal = value ;
			}
		}

		/// <summary>Element(s): ThinPaperOriginal<para> Interval is wide when thin paper feed. 
		/// </para></summary>
		public string ThinPaperOriginal
		{
			get
			{
				return m_ThinPaperOriginal ;
			}
			set
			{
				m_ThinPaperOriginal = value ;
			}
		}

		/// <summary>Element(s): ZFoldedOriginal<para> Z-folded document scan support. 
		/// </para></summary>
		public string ZFoldedOriginal
		{
			get
			{
				return m_ZFoldedOriginal ;
			}
			set
			{
				m_ZFoldedOriginal = value ;
			}
		}

		/// <summary>Element(s): LongOriginal<para> Copy from duplex printing is folded in half. 
		/// </para></summary>
		public string LongOriginal
		{
			get
			{
				return m_LongOriginal ;
			}
			set
			{
				m_LongOriginal = value ;
			}
		}


		/// <summary>Element(s): MixedOriginal</summary>
		private string m_MixedOriginal;

		/// <summary>Element(s): ThinPaperOriginal</summary>
		private string m_ThinPaperOriginal;

		/// <summary>Element(s): ZFoldedOriginal</summary>
		private string m_ZFoldedOriginal;

		/// <summary>Element(s): LongOriginal</summary>
		private string m_LongOriginal;
	}

}
