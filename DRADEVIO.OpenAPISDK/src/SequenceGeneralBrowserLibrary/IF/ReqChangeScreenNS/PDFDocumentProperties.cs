/*
 * Carries six string settings for document properties: Protect, FileNameSetToTitle, Title,
 * CreatedBy, SubTitle and Keyword. Clone copies all six, and Equals compares them in that order,
 * returning false at the first difference. The properties store any string, including null,
 * without validation, so a field that was never set is null rather than empty.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// ドキュメントのプロパティ
    /// </summary>
    public class PDFDocumentProperties
    {
		/// <summary>
		/// Protect
		/// </summary>
		private String m_Protect;
		/// <summary>
		/// FileNameSetToTitle
		/// </summary>
		private String m_FileNameSetToTitle;
		/// <summary>
		/// Title
		/// </summary>
		private String m_Title;
		/// <summary>
		/// CreatedBy
		/// </summary>
		private String m_CreatedBy;
		/// <summary>
		/// SubTitle
		/// </summary>
		private String m_SubTitle;
		/// <summary>
		/// Keyword
		/// </summary>
		private String m_Keyword;
        /// <summary>
        /// PDFDocumentPropertiesコンストラクタ
        /// </summary>
        public PDFDocumentProperties(){}
        /// <summary>
		/// ドキュメントのプロパティの複製処理
        /// </summary>
		/// <returns>ドキュメントのプロパティ</returns>
        public PDFDocumentProperties Clone()
        {
		    PDFDocumentProperties ret = new PDFDocumentProperties();
			// String references are copied directly; as strings are immutable, the copy's values
			// stay fixed when the source's fields are later reassigned.
			ret.m_Protect = this.m_Protect;
			ret.m_FileNameSetToTitle = this.m_FileNameSetToTitle;
			ret.m_Title = this.m_Title;
			ret.m_CreatedBy = this.m_CreatedBy;
			ret.m_SubTitle = this.m_SubTitle;
			ret.m_Keyword = this.m_Keyword;
            return ret;
        }
		/// <summary>
        /// ドキュメントのプロパティの比較処理
		/// </summary>
		/// <param name="obj">比較先ドキュメントのプロパティ</param>
		/// <returns>比較結果(同じ時:TRUE、違う時:FALSE)</returns>
		public bool Equals(PDFDocumentProperties obj)
		{
			// A null argument gives false. Since this is an overload of object.Equals, only calls
			// whose argument is typed as PDFDocumentProperties reach it.
			if (obj != null)
			{
				// Each field follows the same rule: both null matches, exactly one null is a
				// mismatch, and two strings must be exactly equal.
				if ((this.m_Protect == null && obj.Protect != null) ||
					(this.m_Protect != null && obj.Protect == null))
				{
					return false;
				}
				if (this.m_Protect != null && obj.Protect != null)
				{
					if (!obj.Protect.Equals(this.m_Protect))
					{
						return false;
                            
					}
				}
                
				if ((this.m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null) ||
					(this.m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null))
				{
					return false;
				}
				if (this.m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null)
				{
					// The comparison is ordinal and case-sensitive, so "ABC" and "abc" differ, as
					// do values with different surrounding spaces.
					if (!obj.FileNameSetToTitle.Equals(this.m_FileNameSetToTitle))
					{
						return false;
                            
					}
				}
                
				if ((this.m_Title == null && obj.Title != null) ||
					(this.m_Title != null && obj.Title == null))
				{
					return false;
				}
				if (this.m_Title != null && obj.Title != null)
				{
					if (!obj.Title.Equals(this.m_Title))
					{
						return false;
                            
					}
				}
                
				if ((this.m_CreatedBy == null && obj.CreatedBy != null) ||
					(this.m_CreatedBy != null && obj.CreatedBy == null))
				{
					return false;
				}
				if (this.m_CreatedBy != null && obj.CreatedBy != null)
				{
					if (!obj.CreatedBy.Equals(this.m_CreatedBy))
					{
						return false;
                            
					}
				}
                
				if ((this.m_SubTitle == null && obj.SubTitle != null) ||
					(this.m_SubTitle != null && obj.SubTitle == null))
				{
					return false;
				}
				if (this.m_SubTitle != null && obj.SubTitle != null)
				{
					if (!obj.SubTitle.Equals(this.m_SubTitle))
					{
						return false;
                            
					}
				}
                
				if ((this.m_Keyword == null && obj.Keyword != null) ||
					(this.m_Keyword != null && obj.Keyword == null))
				{
					return false;
				}
				if (this.m_Keyword != null && obj.Keyword != null)
				{
					if (!obj.Keyword.Equals(this.m_Keyword))
					{
						return false;
                            
					}
				}
                // All six fields matched; two newly constructed objects compare equal because
                // every field is null in both.
                return true;
			}
			return false;
		}
		/// <summary>
		/// Protect(プロパティ)
		/// </summary>
		public String Protect
		{
			// Setting Protect to "" and leaving it null are distinct states: Equals treats them as
			// different.
			set { this.m_Protect = value; }
			get { return m_Protect; }
		}
		/// <summary>
		/// FileNameSetToTitle(プロパティ)
		/// </summary>
		public String FileNameSetToTitle
		{
			set { this.m_FileNameSetToTitle = value; }
			get { return m_FileNameSetToTitle; }
		}
		/// <summary>
		/// Title(プロパティ)
		/// </summary>
		public String Title
		{
			set { this.m_Title = value; }
			get { return m_Title; }
		}
		/// <summary>
		/// CreatedBy(プロパティ)
		/// </summary>
		public String CreatedBy
		{
			set { this.m_CreatedBy = value; }
			get { return m_CreatedBy; }
		}
		/// <summary>
		/// SubTitle(プロパティ)
		/// </summary>
		public String SubTitle
		{
			set { this.m_SubTitle = value; }
			get { return m_SubTitle; }
		}
		/// <summary>
		/// Keyword(プロパティ)
		/// </summary>
		public String Keyword
		{
			set { this.m_Keyword = value; }
			get { return m_Keyword; }
		}
    }
}
