/*
 * Gathers the settings attached to a file type choice: Value and Protect strings plus ten optional
 * nested setting objects, from FileTypeSelectionItem through OcrSetting. Clone builds a new
 * instance and copies each non-null nested object through that object's own Clone, leaving absent
 * ones null. Equals compares the two strings, then each nested object in field order; null on one
 * side only is a mismatch, and otherwise it hands off to the nested Equals, returning at the first
 * difference. Properties store and return references directly, so objects passed in are shared,
 * not copied.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// FileTypeSetting
    /// </summary>
    public class FileTypeSetting
    {
        /// <summary>
        /// Value and Protect are free text with no validation; null and empty are distinct for
        /// Equals.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        /// <summary>
        /// Each nested setting is optional; null means that part is absent, and both Clone and
        /// Equals treat it that way.
        /// </summary>
        private FileTypeSelectionItem m_FileTypeSelectionItem;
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
        /// コンストラクタ
        /// </summary>
        public FileTypeSetting()
        {
            // These assignments match the default null of reference fields, so a new instance has
            // every nested setting absent until a property is set.
            m_FileTypeSelectionItem = null;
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
        /// オブジェクトの複製を作成する
        /// </summary>
        /// <returns>複製されたオブジェクト</returns>
        public FileTypeSetting Clone()
        {
            // The new instance starts with every nested setting null, so only the present ones
            // need copying.
            FileTypeSetting obj = new FileTypeSetting();
            // Strings are shared between original and copy, which still gives an independent copy
            // because they are immutable.
            obj.Value = this.m_Value;
            obj.Protect = this.m_Protect;

            // Each nested object is cloned only when present; calling Clone on a null field would
            // throw NullReferenceException. For FileTypeSelectionItem the copy reaches down to a
            // fresh FileTypeList array.
            if (this.m_FileTypeSelectionItem != null)
                obj.FileTypeSelectionItem = this.m_FileTypeSelectionItem.Clone();
            // The remaining fields follow the same pattern; a new nested field needs a matching
            // line here, or the copy will leave it null.
            if (this.m_PageSetting != null)
                obj.PageSetting = this.m_PageSetting.Clone();
            // How much of each nested object is copied depends on that type's own Clone.
            if (this.m_PdfEncryption != null)
                obj.PdfEncryption = this.m_PdfEncryption.Clone();
            if (this.m_Signature != null)
                obj.Signature = this.m_Signature.Clone();
            if (this.m_OutlinePdf != null)
                obj.OutlinePdf = this.m_OutlinePdf.Clone();
            if (this.m_PdfViewModeSetting != null)
                obj.PdfViewModeSetting = this.m_PdfViewModeSetting.Clone();
            if (this.m_PdfWebOptimization != null)
                obj.PdfWebOptimization = this.m_PdfWebOptimization.Clone();
            if (this.m_SearchablePDF != null)
                obj.SearchablePDF = this.m_SearchablePDF.Clone();
            if (this.m_PDFDocumentProperties != null)
                obj.PDFDocumentProperties = this.m_PDFDocumentProperties.Clone();
            if (this.m_OcrSetting != null)
                obj.OcrSetting = this.m_OcrSetting.Clone();
            return obj;
        }
        /// <summary>
        /// Check whether it is equal to the object of argument or not.
        /// </summary>
        /// <param name="obj">FileTypeSetting object for comparison</param>
        /// <returns>true: equal, false: not equal</returns>
        public bool Equals(FileTypeSetting obj)
        {
            // A null argument is never equal.
            if (obj == null)
            { 
                return false;
            }
            // Value is checked first; a null Value against an empty one is a mismatch.
            if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null) 
            {
                return false;
            }
            if (this.m_Value != null && obj.Value != null) 
            {
                // Ordinal, case-sensitive string comparison.
                if (!obj.Value.Equals(this.m_Value)) 
                {
                    return false;
                }
            }
            // Protect follows the same null-then-content rule.
            if (this.m_Protect == null && obj.Protect != null || this.m_Protect != null && obj.Protect == null) 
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
            // From here each nested object is compared in field order; the first
            // null-versus-present or unequal pair ends the method with false.
            if (this.m_FileTypeSelectionItem == null && obj.FileTypeSelectionItem != null || this.m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem == null)
            {
                return false;
            }
            if (this.m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem != null)
            {
                // FileTypeSelectionItem.Equals compares the FileType entries position by position,
                // so the same types in another order are unequal.
                if (!obj.FileTypeSelectionItem.Equals(this.m_FileTypeSelectionItem))
                {
                    return false;
                }
            }
            // Example: if this has a PageSetting and obj has none, the method returns false here
            // without looking at PdfEncryption or any later field.
            if (this.m_PageSetting == null && obj.PageSetting != null || this.m_PageSetting != null && obj.PageSetting == null)
            {
                return false;
            }
            if (this.m_PageSetting != null && obj.PageSetting != null)
            {
                // For this and the later nested types, the outcome rests on each type's own
                // Equals.
                if (!obj.PageSetting.Equals(this.m_PageSetting))
                {
                    return false;
                }
            }
            if (this.m_PdfEncryption == null && obj.PdfEncryption != null || this.m_PdfEncryption != null && obj.PdfEncryption == null)
            {
                return false;
            }
            if (this.m_PdfEncryption != null && obj.PdfEncryption != null)
            {
                if (!obj.PdfEncryption.Equals(this.m_PdfEncryption))
                {
                    return false;
                }
            }
            if (this.m_Signature == null && obj.Signature != null || this.m_Signature != null && obj.Signature == null)
            {
                return false;
            }
            if (this.m_Signature != null && obj.Signature != null)
            {
                if (!obj.Signature.Equals(this.m_Signature))
                {
                    return false;
                }
            }
            if (this.m_OutlinePdf == null && obj.OutlinePdf != null || this.m_OutlinePdf != null && obj.OutlinePdf == null)
            {
                return false;
            }
            if (this.m_OutlinePdf != null && obj.OutlinePdf != null)
            {
                if (!obj.OutlinePdf.Equals(this.m_OutlinePdf))
                {
                    return false;
                }
            }
            if (this.m_PdfViewModeSetting == null && obj.PdfViewModeSetting != null || this.m_PdfViewModeSetting != null && obj.PdfViewModeSetting == null)
            {
                return false;
            }
            if (this.m_PdfViewModeSetting != null && obj.PdfViewModeSetting != null)
            {
                if (!obj.PdfViewModeSetting.Equals(this.m_PdfViewModeSetting))
                {
                    return false;
                }
            }
            if (this.m_PdfWebOptimization == null && obj.PdfWebOptimization != null || this.m_PdfWebOptimization != null && obj.PdfWebOptimization == null)
            {
                return false;
            }
            if (this.m_PdfWebOptimization != null && obj.PdfWebOptimization != null)
            {
                if (!obj.PdfWebOptimization.Equals(this.m_PdfWebOptimization))
                {
                    return false;
                }
            }
            if (this.m_SearchablePDF == null && obj.SearchablePDF != null || this.m_SearchablePDF != null && obj.SearchablePDF == null)
            {
                return false;
            }
            if (this.m_SearchablePDF != null && obj.SearchablePDF != null)
            {
                if (!obj.SearchablePDF.Equals(this.m_SearchablePDF))
                {
                    return false;
                }
            }
            if (this.m_PDFDocumentProperties == null && obj.PDFDocumentProperties != null || this.m_PDFDocumentProperties != null && obj.PDFDocumentProperties == null)
            {
                return false;
            }
            if (this.m_PDFDocumentProperties != null && obj.PDFDocumentProperties != null)
            {
                if (!obj.PDFDocumentProperties.Equals(this.m_PDFDocumentProperties))
                {
                    return false;
                }
            }
            // OcrSetting is compared last; a new nested field must join this chain as well as
            // Clone, or two settings differing only there would compare equal.
            if (this.m_OcrSetting == null && obj.OcrSetting != null || this.m_OcrSetting != null && obj.OcrSetting == null)
            {
                return false;
            }
            if (this.m_OcrSetting != null && obj.OcrSetting != null)
            {
                if (!obj.OcrSetting.Equals(this.m_OcrSetting))
                {
                    return false;
                }
            }
            // Reached only when both strings and all ten nested settings match or are null on both
            // sides.
            return true;
        }

        /// <summary>
        /// Value property
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Stored as given, with no trimming or validation.
                m_Value = value;
            }
        }
        /// <summary>
        /// Protect property
        /// </summary>
        public string Protect
        {
            get
            {
                return m_Protect;
            }
            set
            {
                m_Protect = value;
            }
        }
        /// <summary>
        /// FileTypeSelectionItem property
        /// </summary>
        public FileTypeSelectionItem FileTypeSelectionItem
        {
            get
            {
                return m_FileTypeSelectionItem;
            }
            set
            {
                // Stores the reference without copying, so later changes to the passed object show
                // here and in any other holder; use Clone for an independent copy.
                m_FileTypeSelectionItem = value;
            }
        }
        /// <summary>
        /// PageSetting property
        /// </summary>
        public PageSetting PageSetting
        {
            get
            {
                return m_PageSetting;
            }
            set
            {
                // Assigning null marks page settings absent, which Clone and Equals both treat as
                // a valid state.
                m_PageSetting = value;
            }
        }
        /// <summary>
        /// PdfEncryption property
        /// </summary>
        public PdfEncryption PdfEncryption
        {
            get
            {
                return m_PdfEncryption;
            }
            set
            {
                // Shared by reference, like every nested setter here.
                m_PdfEncryption = value;
            }
        }
        /// <summary>
        /// Signature property
        /// </summary>
        public Signature Signature
        {
            get
            {
                return m_Signature;
            }
            set
            {
                m_Signature = value;
            }
        }
        /// <summary>
        /// OutlinePdf property
        /// </summary>
        public OutlinePdf OutlinePdf
        {
            get
            {
                return m_OutlinePdf;
            }
            set
            {
                m_OutlinePdf = value;
            }
        }
        /// <summary>
        /// PdfViewModeSetting property
        /// </summary>
        public PdfViewModeSetting PdfViewModeSetting
        {
            get
            {
                return m_PdfViewModeSetting;
            }
            set
            {
                m_PdfViewModeSetting = value;
            }
        }
        /// <summary>
        /// PdfWebOptimization property
        /// </summary>
        public PdfWebOptimization PdfWebOptimization
        {
            get
            {
                return m_PdfWebOptimization;
            }
            set
            {
                m_PdfWebOptimization = value;
            }
        }
        /// <summary>
        /// SearchablePDF property
        /// </summary>
        public SearchablePDF SearchablePDF
        {
            get
            {
                return m_SearchablePDF;
            }
            set
            {
                m_SearchablePDF = value;
            }
        }
        /// <summary>
        /// PDFDocumentProperties property
        /// </summary>
        public PDFDocumentProperties PDFDocumentProperties
        {
            get
            {
                return m_PDFDocumentProperties;
            }
            set
            {
                m_PDFDocumentProperties = value;
            }
        }
        /// <summary>
        /// OcrSetting property
        /// </summary>
        public OcrSetting OcrSetting
        {
            get
            {
                return m_OcrSetting;
            }
            set
            {
                // Assigning null removes OCR settings; Clone then leaves the copy's OcrSetting
                // null as well.
                m_OcrSetting = value;
            }
        }
    }
}
