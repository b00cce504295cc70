/*
 * Groups the settings for one file type: two strings, Value and Protect, plus ten optional child
 * settings, any of which may be null. Clone builds a new instance, copies the strings and fills
 * each non-null child with that child's own Clone result. Null children stay null in the copy.
 * Equals walks the members in declaration order and returns false at the first pair that differs,
 * with null matching only null. Equals takes a FileTypeSetting rather than overriding
 * object.Equals, and the class implements no IEquatable, so ==, List.Contains and dictionary keys
 * still compare references.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// FileType（ファイル形式）情報設定クラスです
    /// </summary>
    public class FileTypeSetting
    {
        /// <summary>
    	/// 値
    	/// </summary>
        private string m_Value;

        /// <summary>
    	/// Protect
    	/// </summary>
        private string m_Protect;

        /// <summary>
    	/// FileTypeSelectionItem
    	/// </summary>
        private FileTypeSelectionItem m_FileTypeSelectionItem;

        /// <summary>
    	/// PageSetting
    	/// </summary>
        private PageSetting m_PageSetting;

        /// <summary>
    	/// PdfEncryption
    	/// </summary>
        private PdfEncryption m_PdfEncryption;

        /// <summary>
    	/// Signature
    	/// </summary>
        private Signature m_Signature;

        /// <summary>
    	/// OutlinePdf
    	/// </summary>
        private OutlinePdf m_OutlinePdf;

        /// <summary>
    	/// PdfViewModeSetting
    	/// </summary>
        private PdfViewModeSetting m_PdfViewModeSetting;

        /// <summary>
    	/// PdfWebOptimization
    	/// </summary>
        private PdfWebOptimization m_PdfWebOptimization;

        /// <summary>
    	/// SearchablePDF
    	/// </summary>
        private SearchablePDF m_SearchablePDF;

        /// <summary>
    	/// PDFDocumentProperties
    	/// </summary>
        private PDFDocumentProperties m_PDFDocumentProperties;

        /// <summary>
    	/// OcrSetting
    	/// </summary>
        private OcrSetting m_OcrSetting;

        /// <summary>
        /// Every member starts null, including m_Value and m_Protect, which are left at their
        /// default. Clone relies on this so that children absent from the source remain null in the
        /// copy, and two new instances compare equal.
        /// </summary>
        public FileTypeSetting()
        {
            this.m_FileTypeSelectionItem = null;
            this.m_PageSetting = null;
            this.m_PdfEncryption = null;
            this.m_Signature = null;
            this.m_OutlinePdf = null;
            this.m_PdfViewModeSetting = null;
            this.m_PdfWebOptimization = null;
            this.m_SearchablePDF = null;
            this.m_PDFDocumentProperties = null;
            this.m_OcrSetting = null;
        }

    #region Publicメソッド

        /// <summary>
        /// FileType（ファイル形式）情報のクローンを生成する
        /// </summary>
        /// <returns>このオブジェクトのクローン</returns>
        public FileTypeSetting Clone()
        {
            FileTypeSetting ret = new FileTypeSetting();
            // The strings are assigned by reference; both objects then point at the same immutable
            // instances.
            ret.Value = this.m_Value;
            ret.Protect = this.m_Protect;
            // Each child is guarded because calling Clone on a null member would throw
            // NullReferenceException. A skipped child keeps the null set by the constructor.
            if (this.m_FileTypeSelectionItem != null)
            {
                ret.FileTypeSelectionItem = this.m_FileTypeSelectionItem.Clone();
            }
            if (this.m_PageSetting != null)
            {
                ret.PageSetting = this.m_PageSetting.Clone();
            }
            if (this.m_PdfEncryption != null)
            {
                // PdfEncryption.Clone builds a fresh PdfEncryption and fills its own children from
                // their Clone results, so the copy's encryption block is a separate object.
                ret.PdfEncryption = this.m_PdfEncryption.Clone();
            }
            if (this.m_Signature != null)
            {
                ret.Signature = this.m_Signature.Clone();
            }
            if (this.m_OutlinePdf != null)
            {
                ret.OutlinePdf = this.m_OutlinePdf.Clone();
            }
            if (this.m_PdfViewModeSetting != null)
            {
                ret.PdfViewModeSetting = this.m_PdfViewModeSetting.Clone();
            }
            if (this.m_PdfWebOptimization != null)
            {
                ret.PdfWebOptimization = this.m_PdfWebOptimization.Clone();
            }
            if (this.m_SearchablePDF != null)
            {
                ret.SearchablePDF = this.m_SearchablePDF.Clone();
            }
            if (this.m_PDFDocumentProperties != null)
            {
                ret.PDFDocumentProperties = this.m_PDFDocumentProperties.Clone();
            }
            if (this.m_OcrSetting != null)
            {
                // The order of these blocks has no effect on the result, since each writes a
                // different member of ret. A member added to the class needs its own block here,
                // or copies will silently drop it.
                ret.OcrSetting = this.m_OcrSetting.Clone();
            }
            return ret;
        }

        /// <summary>
        /// 指定した項目と同じかどうかを評価する
        /// </summary>
        /// <param name="obj">比較対象のFileType（ファイル形式）情報</param>
        /// <returns>true:等しい,false:違う</returns>
        public bool Equals(FileTypeSetting obj)
        {
            // A null argument gives false, so x.Equals(null) is false even when every member of x
            // is null. Comparing an instance with itself is not short-circuited and walks all
            // members.
            if (obj != null)
            {
                // Each member is checked in two steps. The first test rejects a pair where exactly
                // one side is null, and the second compares values only when both are present. For
                // example, this.Value null and obj.Value "x" returns false at once, while both
                // null moves on to Protect.
                if (((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null)))
                {
                    return false;
                } 

                if (m_Value != null && obj.Value != null)
                {
                    // string.Equals is ordinal and case-sensitive, so values differing only in
                    // letter case are unequal.
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                if (((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null)))
                {
                    return false;
                } 

                // Protect follows the same three-way rule as Value, and its content isn't
                // interpreted here.
                if (m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }

                if (((m_FileTypeSelectionItem == null && obj.FileTypeSelectionItem != null) || (m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem == null)))
                {
                    return false;
                } 

                if (m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem != null)
                {
                    // This delegates to FileTypeSelectionItem.Equals, which in turn compares the
                    // nested FileTypeList arrays element by element and in order.
                    if (!obj.FileTypeSelectionItem.Equals(this.m_FileTypeSelectionItem))
                    {
                        return false;
                    }
                }

                // PageSetting and the remaining children are compared through their own Equals
                // methods, called on obj's child with this instance's child as the argument. This
                // method contributes only the null pairing around each call.
                if (((m_PageSetting == null && obj.PageSetting != null) || (m_PageSetting != null && obj.PageSetting == null)))
                {
                    return false;
                } 

                if (m_PageSetting != null && obj.PageSetting != null)
                {
                    if (!obj.PageSetting.Equals(this.m_PageSetting))
                    {
                        return false;
                    }
                }

                if (((m_PdfEncryption == null && obj.PdfEncryption != null) || (m_PdfEncryption != null && obj.PdfEncryption == null)))
                {
                    return false;
                } 

                if (m_PdfEncryption != null && obj.PdfEncryption != null)
                {
                    // For PdfEncryption this compares Value, Protect and its six child settings in
                    // turn.
                    if (!obj.PdfEncryption.Equals(this.m_PdfEncryption))
                    {
                        return false;
                    }
                }

                if (((m_Signature == null && obj.Signature != null) || (m_Signature != null && obj.Signature == null)))
                {
                    return false;
                } 

                if (m_Signature != null && obj.Signature != null)
                {
                    if (!obj.Signature.Equals(this.m_Signature))
                    {
                        return false;
                    }
                }

                if (((m_OutlinePdf == null && obj.OutlinePdf != null) || (m_OutlinePdf != null && obj.OutlinePdf == null)))
                {
                    return false;
                } 

                if (m_OutlinePdf != null && obj.OutlinePdf != null)
                {
                    if (!obj.OutlinePdf.Equals(this.m_OutlinePdf))
                    {
                        return false;
                    }
                }

                if (((m_PdfViewModeSetting == null && obj.PdfViewModeSetting != null) || (m_PdfViewModeSetting != null && obj.PdfViewModeSetting == null)))
                {
                    return false;
                } 

                if (m_PdfViewModeSetting != null && obj.PdfViewModeSetting != null)
                {
                    if (!obj.PdfViewModeSetting.Equals(this.m_PdfViewModeSetting))
                    {
                        return false;
                    }
                }

                if (((m_PdfWebOptimization == null && obj.PdfWebOptimization != null) || (m_PdfWebOptimization != null && obj.PdfWebOptimization == null)))
                {
                    return false;
                } 

                if (m_PdfWebOptimization != null && obj.PdfWebOptimization != null)
                {
                    if (!obj.PdfWebOptimization.Equals(this.m_PdfWebOptimization))
                    {
                        return false;
                    }
                }

                if (((m_SearchablePDF == null && obj.SearchablePDF != null) || (m_SearchablePDF != null && obj.SearchablePDF == null)))
                {
                    return false;
                } 

                if (m_SearchablePDF != null && obj.SearchablePDF != null)
                {
                    if (!obj.SearchablePDF.Equals(this.m_SearchablePDF))
                    {
                        return false;
                    }
                }

                if (((m_PDFDocumentProperties == null && obj.PDFDocumentProperties != null) || (m_PDFDocumentProperties != null && obj.PDFDocumentProperties == null)))
                {
                    return false;
                } 

                if (m_PDFDocumentProperties != null && obj.PDFDocumentProperties != null)
                {
                    if (!obj.PDFDocumentProperties.Equals(this.m_PDFDocumentProperties))
                    {
                        return false;
                    }
                }

                // OcrSetting is the last member checked, and a mismatch earlier returns before
                // this point. A member added to the class needs its own pair of checks here as
                // well as a block in Clone, or both ignore it.
                if (((m_OcrSetting == null && obj.OcrSetting != null) || (m_OcrSetting != null && obj.OcrSetting == null)))
                {
                    return false;
                } 

                if (m_OcrSetting != null && obj.OcrSetting != null)
                {
                    if (!obj.OcrSetting.Equals(this.m_OcrSetting))
                    {
                        return false;
                    }
                }


                // This is reached only when all twelve members matched, counting two nulls as a
                // match.
                return true;
            }
            else
            {
                return false;
            }
        }

    #endregion

    #region プロパティ

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public string Protect
        {
            get { return this.m_Protect; }
            set { this.m_Protect = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public FileTypeSelectionItem FileTypeSelectionItem
        {
            // The setters store references as given, with no validation or copying. Assigning the
            // same child object to two settings makes them share it, so later edits through one
            // appear in the other.
            get { return this.m_FileTypeSelectionItem; }
            set { this.m_FileTypeSelectionItem = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public PageSetting PageSetting
        {
            get { return this.m_PageSetting; }
            set { this.m_PageSetting = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public PdfEncryption PdfEncryption
        {
            get { return this.m_PdfEncryption; }
            set { this.m_PdfEncryption = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public Signature Signature
        {
            get { return this.m_Signature; }
            set { this.m_Signature = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public OutlinePdf OutlinePdf
        {
            get { return this.m_OutlinePdf; }
            set { this.m_OutlinePdf = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public PdfViewModeSetting PdfViewModeSetting
        {
            get { return this.m_PdfViewModeSetting; }
            set { this.m_PdfViewModeSetting = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public PdfWebOptimization PdfWebOptimization
        {
            get { return this.m_PdfWebOptimization; }
            set { this.m_PdfWebOptimization = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public SearchablePDF SearchablePDF
        {
            get { return this.m_SearchablePDF; }
            set { this.m_SearchablePDF = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public PDFDocumentProperties PDFDocumentProperties
        {
            get { return this.m_PDFDocumentProperties; }
            set { this.m_PDFDocumentProperties = value; }
        }

        /// <summary>
    	/// プロパティ
    	/// </summary>
        public OcrSetting OcrSetting
        {
            get { return this.m_OcrSetting; }
            set { this.m_OcrSetting = value; }
        }


    #endregion

    }
}
