using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
	public class PDFDocumentProperties
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PDFDocumentProperties()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public PDFDocumentProperties Clone()
		{
			// All five fields are strings, so copying the references gives an independent clone.
			PDFDocumentProperties clone = new PDFDocumentProperties();

			clone.FileNameSetToTitle = this.m_FileNameSetToTitle;
			clone.Title = this.m_Title;
			clone.CreatedBy = this.m_CreatedBy;
			clone.SubTitle = this.m_SubTitle;
			clone.Keyword = this.m_Keyword;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(PDFDocumentProperties obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// Fields are checked in declaration order and the first mismatch returns false, so
				// later fields are not examined.
				if (this.m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null || this.m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null)
				{
					return false ;
				}
				if (this.m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null)
				{
					// FileNameSetToTitle is a string, so "True" and "true" compare unequal.
					if (!obj.FileNameSetToTitle.Equals(this.m_FileNameSetToTitle))
					{
						return false;
					}
				}

				// Title is compared even when FileNameSetToTitle is "True"; two records differing
				// only in Title are unequal.
				if (this.m_Title == null && obj.Title != null || this.m_Title != null && obj.Title == null)
				{
					return false ;
				}
				if (this.m_Title != null && obj.Title != null)
				{
					if (!obj.Title.Equals(this.m_Title))
					{
						return false;
					}
				}

				// Null matches only null; an empty creator name does not match a null one.
				if (this.m_CreatedBy == null && obj.CreatedBy != null || this.m_CreatedBy != null && obj.CreatedBy == null)
				{
					return false ;
				}
				if (this.m_CreatedBy != null && obj.CreatedBy != null)
				{
					// Comparison is ordinal and case-sensitive.
					if (!obj.CreatedBy.Equals(this.m_CreatedBy))
					{
						return false;
					}
				}

				if (this.m_SubTitle == null && obj.SubTitle != null || this.m_SubTitle != null && obj.SubTitle == null)
				{
					return false ;
				}
				if (this.m_SubTitle != null && obj.SubTitle != null)
				{
					if (!obj.SubTitle.Equals(this.m_SubTitle))
					{
						return false;
					}
				}

				// Keyword is one string, so the same words in a different order or spacing compare
				// unequal.
				if (this.m_Keyword == null && obj.Keyword != null || this.m_Keyword != null && obj.Keyword == null)
				{
					return false ;
				}
				if (this.m_Keyword != null && obj.Keyword != null)
				{
					if (!obj.Keyword.Equals(this.m_Keyword))
					{
						return false;
					}
				}

				// All five fields matched under the null-equals-null rule.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): FileNameSetToTitle<para> 
		/// False: Not used. 
		/// True: File name setting value is used. These items are specified in any 
		/// combination. 
		/// </para></summary>
		public string FileNameSetToTitle
		{
			get
			{
				return m_FileNameSetToTitle ;
			}
			set
			{
				m_FileNameSetToTitle = value ;
			}
		}

		/// <summary>Element(s): Title<para> Name assigned as title 
		/// </para></summary>
		public string Title
		{
			get
			{
				return m_Title ;
			}
			set
			{
				m_Title = value ;
			}
		}

		/// <summary>Element(s): CreatedBy<para> Creator name 
		/// </para></summary>
		public string CreatedBy
		{
			get
			{
				return m_CreatedBy ;
			}
			set
			{
				m_CreatedBy = value ;
			}
		}

		/// <summary>Element(s): SubTitle<para> Name assigned as subtitle 
		/// </para></summary>
		public string SubTitle
		{
			get
			{
				return m_SubTitle ;
			}
			set
			{
				m_SubTitle = value ;
			}
		}

		/// <summary>Element(s): Keyword<para> Keyword: Specify the words that can be used to browse this file on the Document Care Android application. 
		/// </para></summary>
		public string Keyword
		{
			get
			{
				return m_Keyword ;
			}
			set
			{
				m_Keyword = value ;
			}
		}


		/// <summary>Element(s): FileNameSetToTitle</summary>
		private string m_FileNameSetToTitle;

		/// <summary>Element(s): Title</summary>
		private string m_Title;

		/// <summary>Element(s): CreatedBy</summary>
		private string m_CreatedBy;

		/// <summary>Element(s): SubTitle</summary>
		private string m_SubTitle;

		/// <summary>Element(s): Keyword</summary>
		private string m_Keyword;
	}

}
