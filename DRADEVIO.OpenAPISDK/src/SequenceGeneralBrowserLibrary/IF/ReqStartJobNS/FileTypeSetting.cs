/*
 * Groups a Value string with nine optional nested setting objects into one composite node. Every
 * nested field starts null and stays null until a setter assigns it. Clone rebuilds the tree by
 * calling each present child's own Clone. Equals walks the fields in declaration order and returns
 * false at the first difference. A null child therefore acts as an absent setting: a copy keeps
 * the same children absent, and a present child never equals an absent one.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
	public class FileTypeSetting
	{
		private string m_Value;
		private PageSetting m_PageSetting;
		private PdfEncryption m_PdfEncryption;
		private Signature m_Signature;
		private OutlinePdf m_OutlinePdf;
		private PdfViewModeSetting m_PdfViewModeSetting;
		private PdfWebOptimization m_PdfWebOptimization;
		private SearchablePDF m_SearchablePDF;
		private PDFDocumentProperties m_PDFDocumentProperties;
		private OcrSetting m_OcrSetting;


		/// <summary>
		/// Setting these to null matches the default for reference fields; every nested setting
		/// stays absent until it is assigned through its property.
		/// </summary>
		public FileTypeSetting()
		{
			m_PageSetting = null;
			m_PdfEncryption = null;
			m_Signature = null;
			m_OutlinePdf = null;
			m_PdfViewModeSetting = null;
			m_PdfWebOptimization = null;
			m_SearchablePDF = null;
			m_PDFDocumentProperties = null;
			m_OcrSetting = null;
		}

		/// <summary>
		/// Value is copied by reference, which is harmless for an immutable string. Each child is
		/// replaced by the result of its own Clone rather than shared with the source.
		/// </summary>
		public FileTypeSetting Clone()
		{
			FileTypeSetting obj = new FileTypeSetting();
			obj.Value = m_Value;
			// Each guard keeps a null child null in the copy and avoids calling Clone on null.
			if(m_PageSetting != null){
				obj.PageSetting = m_PageSetting.Clone();
			}
			if(m_PdfEncryption != null){
				obj.PdfEncryption = m_PdfEncryption.Clone();
			}
			if(m_Signature != null){
				obj.Signature = m_Signature.Clone();
			}
			if(m_OutlinePdf != null){
				obj.OutlinePdf = m_OutlinePdf.Clone();
			}
			if(m_PdfViewModeSetting != null){
				obj.PdfViewModeSetting = m_PdfViewModeSetting.Clone();
			}
			if(m_PdfWebOptimization != null){
				obj.PdfWebOptimization = m_PdfWebOptimization.Clone();
			}
			if(m_SearchablePDF != null){
				obj.SearchablePDF = m_SearchablePDF.Clone();
			}
			if(m_PDFDocumentProperties != null){
				obj.PDFDocumentProperties = m_PDFDocumentProperties.Clone();
			}
			// OcrSetting.Clone copies its four strings into a new instance, so the copy's OCR
			// settings can be changed independently.
			if(m_OcrSetting != null){
				obj.OcrSetting = m_OcrSetting.Clone();
			}
			return obj;
		}

		/// <summary>
		/// Checks run in this order: Value first, then each nested object as declared. The first
		/// mismatch returns false, so later fields are not examined. For example, if two instances
		/// have equal Values but only one has PageSetting set, Equals returns false at the
		/// PageSetting check without looking at the OCR settings.
		/// </summary>
		public bool Equals(FileTypeSetting obj)
		{
			if (obj != null)
			{
				if ( ( m_Value == null && obj.Value != null) || ( m_Value != null && obj.Value == null) )
				{
					return false;
				}
				if (m_Value != null && obj.Value != null)
				{
					if (! obj.Value.Equals(m_Value) )
					{
						return false;
					}
				}

				// Without parentheses, && binds tighter than ||, so this reads as (this null and
				// other set) or (this set and other null), the same test used for the strings
				// above.
				if ( m_PageSetting == null && obj.PageSetting != null || m_PageSetting != null && obj.PageSetting == null)
				{
					return false;
				}
				if (m_PageSetting != null && obj.PageSetting != null)
				{
					// Delegates to PageSetting.Equals, which compares Value and SeparationNumber
					// as text.
					if (! obj.PageSetting.Equals(m_PageSetting) )
					{
						return false;
					}
				}

				if ( m_PdfEncryption == null && obj.PdfEncryption != null || m_PdfEncryption != null && obj.PdfEncryption == null)
				{
					return false;
				}
				if (m_PdfEncryption != null && obj.PdfEncryption != null)
				{
					if (! obj.PdfEncryption.Equals(m_PdfEncryption) )
					{
						return false;
					}
				}

				if ( m_Signature == null && obj.Signature != null || m_Signature != null && obj.Signature == null)
				{
					return false;
				}
				if (m_Signature != null && obj.Signature != null)
				{
					if (! obj.Signature.Equals(m_Signature) )
					{
						return false;
					}
				}

				if ( m_OutlinePdf == null && obj.OutlinePdf != null || m_OutlinePdf != null && obj.OutlinePdf == null)
				{
					return false;
				}
				if (m_OutlinePdf != null && obj.OutlinePdf != null)
				{
					if (! obj.OutlinePdf.Equals(m_OutlinePdf) )
					{
						return false;
					}
				}

				if ( m_PdfViewModeSetting == null && obj.PdfViewModeSetting != null || m_PdfViewModeSetting != null && obj.PdfViewModeSetting == null)
				{
					return false;
				}
				if (m_PdfViewModeSetting != null && obj.PdfViewModeSetting != null)
				{
					if (! obj.PdfViewModeSetting.Equals(m_PdfViewModeSetting) )
					{
						return false;
					}
				}

				if ( m_PdfWebOptimization == null && obj.PdfWebOptimization != null || m_PdfWebOptimization != null && obj.PdfWebOptimization == null)
				{
					return false;
				}
				if (m_PdfWebOptimization != null && obj.PdfWebOptimization != null)
				{
					if (! obj.PdfWebOptimization.Equals(m_PdfWebOptimization) )
					{
						return false;
					}
				}

				if ( m_SearchablePDF == null && obj.SearchablePDF != null || m_SearchablePDF != null && obj.SearchablePDF == null)
				{
					return false;
				}
				if (m_SearchablePDF != null && obj.SearchablePDF != null)
				{
					if (! obj.SearchablePDF.Equals(m_SearchablePDF) )
					{
						return false;
					}
				}

				if ( m_PDFDocumentProperties == null && obj.PDFDocumentProperties != null || m_PDFDocumentProperties != null && obj.PDFDocumentProperties == null)
				{
					return false;
				}
				if (m_PDFDocumentProperties != null && obj.PDFDocumentProperties != null)
				{
					if (! obj.PDFDocumentProperties.Equals(m_PDFDocumentProperties) )
					{
						return false;
					}
				}

				if ( m_OcrSetting == null && obj.OcrSetting != null || m_OcrSetting != null && obj.OcrSetting == null)
				{
					return false;
				}
				if (m_OcrSetting != null && obj.OcrSetting != null)
				{
					// OcrSetting.Equals checks all four of its strings, so any difference in
					// language, rotation or output method makes the whole setting unequal.
					if (! obj.OcrSetting.Equals(m_OcrSetting) )
					{
						return false;
					}
				}
                return true;
			}
			return false;
		}


//PROPERTY

		public string Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}

		/// <summary>
		/// Setters store the given reference without copying, so an object assigned here stays
		/// shared with the caller unless Clone is used.
		/// </summary>
		public PageSetting PageSetting
		{
			set { m_PageSetting = value; }
			get { return m_PageSetting; }
		}

		public PdfEncryption PdfEncryption
		{
			set { m_PdfEncryption = value; }
			get { return m_PdfEncryption; }
		}

		public Signature Signature
		{
			set { m_Signature = value; }
			get { return m_Signature; }
		}

		public OutlinePdf OutlinePdf
		{
			set { m_OutlinePdf = value; }
			get { return m_OutlinePdf; }
		}

		public PdfViewModeSetting PdfViewModeSetting
		{
			set { m_PdfViewModeSetting = value; }
			get { return m_PdfViewModeSetting; }
		}

		public PdfWebOptimization PdfWebOptimization
		{
			set { m_PdfWebOptimization = value; }
			get { return m_PdfWebOptimization; }
		}

		public SearchablePDF SearchablePDF
		{
			set { m_SearchablePDF = value; }
			get { return m_SearchablePDF; }
		}

		public PDFDocumentProperties PDFDocumentProperties
		{
			set { m_PDFDocumentProperties = value; }
			get { return m_PDFDocumentProperties; }
		}

		public OcrSetting OcrSetting
		{
			set { m_OcrSetting = value; }
			get { return m_OcrSetting; }
		}

	}	
}
