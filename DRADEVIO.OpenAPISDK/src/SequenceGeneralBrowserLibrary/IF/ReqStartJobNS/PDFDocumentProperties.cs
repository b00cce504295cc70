/*
 * Holds five optional string values describing a PDF document, with a copy method and a
 * field-by-field equality check. Any field may be null, and null is kept distinct from an empty
 * string throughout. Clone and Equals visit the fields in the same order. A field added later
 * needs a backing field, a property, a line in Clone and a check in Equals, or copies and
 * comparisons will ignore it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>PDFDocumentProperties</summary>
	public class PDFDocumentProperties {
		/// <summary>
		/// Every field starts null. No setter validates or trims, so whatever string the caller
		/// assigns is kept as is, including an empty or whitespace-only one.
		/// </summary>
		private string m_FileNameSetToTitle;
		private string m_Title;
		private string m_CreatedBy;
		private string m_SubTitle;
		private string m_Keyword;

		///<summary>Default constructor</summary>
		public PDFDocumentProperties() {
		}

		///<summary>Clone</summary>
		public PDFDocumentProperties Clone() {
			// Copying the references is enough here because .NET strings are immutable, so
			// changing a property on the copy never affects the original.
			PDFDocumentProperties o = new PDFDocumentProperties();
			o.FileNameSetToTitle = m_FileNameSetToTitle;
			o.Title = m_Title;
			o.CreatedBy = m_CreatedBy;
			o.SubTitle = m_SubTitle;
			o.Keyword = m_Keyword;
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(PDFDocumentProperties obj) {
			// A null argument is never equal. An instance compared with itself gets no shortcut
			// and passes by walking every field.
			if (obj == null) {
				return false;
			}
			// For each field, exactly one side null means unequal and both null counts as equal.
			// Two non-null values go to string.Equals, which is ordinal and case-sensitive: Title
			// "Report" against "report" returns false, and null against "" also returns false.
			if ((m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null) || (m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null)) {
				return false;
			}
			if (m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null) {
				if (obj.FileNameSetToTitle.Equals(m_FileNameSetToTitle) == false) {
					return false;
				}
			}
			if ((m_Title == null && obj.Title != null) || (m_Title != null && obj.Title == null)) {
				return false;
			}
			if (m_Title != null && obj.Title != null) {
				if (obj.Title.Equals(m_Title) == false) {
					return false;
				}
			}
			if ((m_CreatedBy == null && obj.CreatedBy != null) || (m_CreatedBy != null && obj.CreatedBy == null)) {
				return false;
			}
			if (m_CreatedBy != null && obj.CreatedBy != null) {
				if (obj.CreatedBy.Equals(m_CreatedBy) == false) {
					return false;
				}
			}
			if ((m_SubTitle == null && obj.SubTitle != null) || (m_SubTitle != null && obj.SubTitle == null)) {
				return false;
			}
			if (m_SubTitle != null && obj.SubTitle != null) {
				if (obj.SubTitle.Equals(m_SubTitle) == false) {
					return false;
				}
			}
			if ((m_Keyword == null && obj.Keyword != null) || (m_Keyword != null && obj.Keyword == null)) {
				return false;
			}
			if (m_Keyword != null && obj.Keyword != null) {
				if (obj.Keyword.Equals(m_Keyword) == false) {
					return false;
				}
			}
			// Reached only when all five fields matched under those rules; the first mismatch in
			// field order returns early.
			return true;
		}

		///<summary>Property FileNameSetToTitle</summary>
		public string FileNameSetToTitle {
			get { return m_FileNameSetToTitle; }
			set { m_FileNameSetToTitle = value; }
		}

		///<summary>Property Title</summary>
		public string Title {
			get { return m_Title; }
			set { m_Title = value; }
		}

		///<summary>Property CreatedBy</summary>
		public string CreatedBy {
			get { return m_CreatedBy; }
			set { m_CreatedBy = value; }
		}

		///<summary>Property SubTitle</summary>
		public string SubTitle {
			get { return m_SubTitle; }
			set { m_SubTitle = value; }
		}

		///<summary>Property Keyword</summary>
		public string Keyword {
			get { return m_Keyword; }
			set { m_Keyword = value; }
		}
	}
}
