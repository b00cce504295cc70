/*
 * Converts a ScanFileTypeSetting into the interface-side FileTypeSetting, turning each enum and
 * flag into the decimal text of its integer value. For each item it writes a Value from the source
 * default and a Protect code chosen by one rule: hidden gives Hides; otherwise AllowEdit beats
 * GrayOut, and neither gives OnlyDisplays. Selectable choices become string lists, built only for
 * visible items, in the order the checks appear. The PDF-only items are filled only when the
 * default file type is PDF or CompactPDF. The page setting and OCR setting are filled for every
 * file type. The method builds a new result and only reads from the source.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    partial class ScanSettingConvert
    {
        /// <summary>
        /// Builds the result top-down in a fixed order: file-type protect and list, default value,
        /// page setting, the PDF-only block, then OCR. Besides source itself, the nested objects it
        /// reads must be non-null before the call. These are Selectable, PageSetting, Ocr and its
        /// selectable groups, and, for PDF defaults, ScanPdfEncryption, Signature, OutlinePdf,
        /// PdfViewMode, PdfWebOptimization, SearchablePDF and PDFDocumentProperties. Only source
        /// itself is checked here; a null nested object stops the conversion with an exception
        /// partway through.
        /// </summary>
        private static FileTypeSetting ToFileTypeSetting(ScanFileTypeSetting source)
        {
            // A null source is rejected with ArgumentNullException before any result object
            // exists, so callers never see a half-built setting for that case.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A fresh result per call, so no state is shared between conversions. Any member not
            // assigned below is left as FileTypeSetting's constructor sets it.
            FileTypeSetting result = new FileTypeSetting();
            // Visibility decides two things at once: the Protect code, and whether the selectable
            // file-type list is built at all. A hidden file-type item gets Hides and no
            // FileTypeSelectionItem from this method. Its Value is still written further down,
            // because that line sits outside this branch.
            if (source.Visible)
            {
                //Protect
                if (source.AllowEdit == true)
                {
                    // AllowEdit is tested first, so it wins even when GrayOut is also true. For
                    // example, Visible true, AllowEdit true and GrayOut true gives the AllowsEdit
                    // code, not GrayOut. The same precedence is repeated for every item in this
                    // method.
                    result.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                }
                else if (source.GrayOut == true)
                {
                    // Reached only when AllowEdit is not true. The "== true" comparisons mean any
                    // other value of the flag falls through to the next test.
                    result.Protect = ((int)SettingProtectType.GrayOut).ToString();
                }
                else
                {
                    // Visible but neither editable nor grayed out means the item is shown
                    // read-only. This is the fallback whenever both flags are not true.
                    result.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                }

                //FileTypeSelectionItem
                result.FileTypeSelectionItem = new FileTypeSelectionItem();
                // The list is created empty before the checks. A visible item with no selectable
                // types therefore yields an empty list rather than no list.
                result.FileTypeSelectionItem.FileTypeList = new FileTypeList();
                // Entries are appended in the order of these checks, not in enum order:
                // CompactPdf, Jpeg, Pdf, Tiff, PPTX, Docx, Xlsx, Xps, CompactXps. For example,
                // with only Pdf and Tiff true, the list holds the PDF code text followed by the
                // TIFF code text. Reordering these blocks reorders the output.
                if (source.Selectable.CompactPdf == true)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.CompactPDF).ToString());
                }
                if (source.Selectable.Jpeg == true)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.JPEG).ToString());
                }
                if (source.Selectable.Pdf == true)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.PDF).ToString());
                }
                if (source.Selectable.Tiff == true)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.TIFF).ToString());
                }
                if (source.Selectable.PPTX == true)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.PPTX).ToString());
                }
                if (source.Selectable.Docx == true)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.DOCX).ToString());
                }
                if (source.Selectable.Xlsx == true)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.XLSX).ToString());
                }
                if (source.Selectable.Xps == true)
                {
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.XPS).ToString());
                }
                if (source.Selectable.CompactXps == true)
                {
                    // The source flag CompactXps maps to the COMPXPS member of SettingFileType.
                    // The two enums use different spellings for the same choice.
                    result.FileTypeSelectionItem.FileTypeList.Add(((int)SettingFileType.COMPXPS).ToString());
                }
            }
            else
            {
                // Hidden items get only the Hides code here; no selection list is attached.
                result.Protect = ((int)SettingProtectType.Hides).ToString();
            }
            // The default file type is written whether or not the item is visible. The same
            // source.Default also drives the PDF-only block and the OCR file-type test below.
            result.Value = ((int)source.Default).ToString();

            // The page setting is built for every file type and every visibility, unlike the
            // PDF-only members further down.
            result.PageSetting = new PageSetting();
            // The Value comes from PageSetting.Default regardless of PageSetting visibility,
            // mirroring how the file-type Value is handled.
            result.PageSetting.Value = ((int)source.PageSetting.Default).ToString();
            // SeparationNumber is copied only for the MultiPageTIFF page mode. For any other mode
            // it is left unassigned here, so a separation count set on the source for another mode
            // does not reach the result.
            if (source.PageSetting.Default == ScanPageSettingType.MultiPageTIFF)
            {
                //SeparationNumber
                result.PageSetting.SeparationNumber = source.PageSetting.SeparationNumber.ToString();
            }
            // Page-setting protect follows the same hidden / AllowEdit / GrayOut / read-only
            // precedence as the file type. It has no selection list of its own in this conversion.
            if (source.PageSetting.Visible)
            {
                //Protect
                if (source.PageSetting.AllowEdit == true)
                {
                    result.PageSetting.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                }
                else if (source.PageSetting.GrayOut == true)
                {
                    result.PageSetting.Protect = ((int)SettingProtectType.GrayOut).ToString();
                }
                else
                {
                    result.PageSetting.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                }
            }
            else
            {
                // A hidden page setting still carries its Value and, for MultiPageTIFF, its
                // SeparationNumber. Only Protect reflects that it is hidden.
                result.PageSetting.Protect = ((int)SettingProtectType.Hides).ToString();
            }

            // Everything from here to the closing brace before OcrSetting is PDF-only: encryption,
            // signature, outline, view mode, web optimization, searchable PDF and document
            // properties. For example, a JPEG or DOCX default leaves all of those members
            // unassigned by this method.
            if ( source.Default == ScanFileType.PDF || source.Default == ScanFileType.CompactPDF)
            {

                // PdfEncryption itself is always created for PDF defaults, even when encryption is
                // off. The Protect code and the on/off Value are set on it in both cases.
                result.PdfEncryption = new PdfEncryption();
                // The encryption item's own visibility only sets its Protect code. Whether the
                // nested encryption sub-settings are built depends on the Value test below, not on
                // visibility.
                if (source.ScanPdfEncryption.Visible)
                {
                    //Protect
                    if (source.ScanPdfEncryption.AllowEdit == true)
                    {
                        result.PdfEncryption.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                    }
                    else if (source.ScanPdfEncryption.GrayOut == true)
                    {
                        result.PdfEncryption.Protect = ((int)SettingProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        result.PdfEncryption.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                    }
                }
                else
                {
                    result.PdfEncryption.Protect = ((int)SettingProtectType.Hides).ToString();
                }
                //Value
                result.PdfEncryption.Value = OAPConvert.OFFON(source.PdfEncryption);
                // Unlike the other on/off items, which go through ONOFF and test for "1", this
                // Value goes through OFFON and the nested blocks run only when it equals "2". Any
                // other result leaves EncryptionLevelSetting, PrintingAllowedLevelSetting,
                // ChangePermissionLevelSetting, Extraction and EncryptionType unassigned here.
                // EncryptionTarget is left unassigned as well.
                if (result.PdfEncryption.Value == "2")
                {
                    // Each nested encryption item is built in the same shape: new object, Value
                    // from its source Default, then Protect by visibility. A selection list is
                    // added only for the items that have selectable choices.
                    result.PdfEncryption.EncryptionLevelSetting = new EncryptionLevelSetting();
                    // The encryption level Value is written before visibility is checked, so a
                    // hidden level still reports its default.
                    result.PdfEncryption.EncryptionLevelSetting.Value = ((int)source.ScanPdfEncryption.EncryptionLevelSetting.Default).ToString();
                    //Protect
                    if (source.ScanPdfEncryption.EncryptionLevelSetting.Visible)
                    {
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit == true)
                        {
                            result.PdfEncryption.EncryptionLevelSetting.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                        }
                        else if (source.ScanPdfEncryption.EncryptionLevelSetting.GrayOut == true)
                        {
                            result.PdfEncryption.EncryptionLevelSetting.Protect = ((int)SettingProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            result.PdfEncryption.EncryptionLevelSetting.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                        }
                        // The level list exists only for a visible level item. Entries are
                        // appended in check order HighLevel1, HighLevel2, LowLevel, and only flags
                        // equal to true add an entry.
                        result.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem = new EncryptionLevelSelectionItem();
                        result.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList = new EncryptionLevelList();
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1 == true)
                        {
                            result.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)SettingEncryptionLevel.HighLevel1).ToString());
                        }
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2 == true)
                        {
                            result.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)SettingEncryptionLevel.HighLevel2).ToString());
                        }
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel == true)
                        {
                            result.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)SettingEncryptionLevel.LowLevel).ToString());
                        }
                    }
                    else
                    {
                        // A hidden encryption level keeps its Value but gets no
                        // EncryptionLevelSelectionItem.
                        result.PdfEncryption.EncryptionLevelSetting.Protect = ((int)SettingProtectType.Hides).ToString();
                    }
                    //PrintingAllowedLevelSetting
                    result.PdfEncryption.PrintingAllowedLevelSetting = new PrintingAllowedLevelSetting();
                    // The printing permission Value comes from its source Default before
                    // visibility is considered, so hidden items still report a value.
                    result.PdfEncryption.PrintingAllowedLevelSetting.Value = ((int)source.ScanPdfEncryption.PrintingAllowedLevelSetting.Default).ToString();
                    //Protect
                    if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible)
                    {
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit == true)
                        {
                            result.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                        }
                        else if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut == true)
                        {
                            result.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)SettingProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            result.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                        }
                        // The printing list follows check order Allow, DoNotAllow, LowResolution.
                        // With only DoNotAllow and LowResolution true, the list holds those two
                        // codes in that order.
                        result.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem = new PrintingAllowedLevelSelectionItem();
                        result.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList = new PrintingAllowedLevelList();
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow == true)
                        {
                            result.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)SettingPrintingAllowedLevel.Allow).ToString());
                        }
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow == true)
                        {
                            result.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)SettingPrintingAllowedLevel.DoNotAllow).ToString());
                        }
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution == true)
                        {
                            result.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)SettingPrintingAllowedLevel.LowResolution).ToString());
                        }
                    }
                    else
                    {
                        // Hidden printing permission gets Hides and no
                        // PrintingAllowedLevelSelectionItem.
                        result.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)SettingProtectType.Hides).ToString();
                    }

                    //ChangePermissionLevelSetting
                    result.PdfEncryption.ChangePermissionLevelSetting = new ChangePermissionLevelSetting();
                    // The source member is named ChangePermissionLevel while the target is
                    // ChangePermissionLevelSetting. Both the Value and the Protect flags below
                    // come from that source member.
                    result.PdfEncryption.ChangePermissionLevelSetting.Value = ((int)source.ScanPdfEncryption.ChangePermissionLevel.Default).ToString();
                    //Protect
                    if (source.ScanPdfEncryption.ChangePermissionLevel.Visible)
                    {
                        if (source.ScanPdfEncryption.ChangePermissionLevel.AllowEdit == true)
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                        }
                        else if (source.ScanPdfEncryption.ChangePermissionLevel.GrayOut == true)
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)SettingProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                        }
                        // Six change-permission flags are checked, and the resulting list order is
                        // Commenting, DoNotAllow, FormField, PageExtract, PageInsert, PageLayout,
                        // whatever the enum values are.
                        result.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem = new ChangePermissionLevelSelectionItem();
                        result.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList = new ChangePermissionLevelList();
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting == true)
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)SettingChangePermissionLevel.Commenting).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow == true)
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)SettingChangePermissionLevel.DoNotAllow).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField == true)
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)SettingChangePermissionLevel.FormField).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract == true)
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)SettingChangePermissionLevel.PageExtract).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert == true)
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)SettingChangePermissionLevel.PageInsert).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout == true)
                        {
                            result.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)SettingChangePermissionLevel.PageLayout).ToString());
                        }
                    }
                    else
                    {
                        // Hidden change permission keeps its Value and gets no selection list.
                        result.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)SettingProtectType.Hides).ToString();
                    }

                    //Extraction
                    result.PdfEncryption.Extraction = new Extraction();
                    // Extraction has a Value and a Protect code but no selectable list in this
                    // conversion.
                    result.PdfEncryption.Extraction.Value = ((int)source.ScanPdfEncryption.Extraction.Default).ToString();
                    //Protect
                    if (source.ScanPdfEncryption.Extraction.Visible)
                    {
                        if (source.ScanPdfEncryption.Extraction.AllowEdit == true)
                        {
                            result.PdfEncryption.Extraction.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                        }
                        else if (source.ScanPdfEncryption.Extraction.GrayOut == true)
                        {
                            result.PdfEncryption.Extraction.Protect = ((int)SettingProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            result.PdfEncryption.Extraction.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                        }
                    }
                    else
                    {
                        result.PdfEncryption.Extraction.Protect = ((int)SettingProtectType.Hides).ToString();
                    }
                    //EncryptionTarget
                    result.PdfEncryption.EncryptionTarget = new EncryptionTarget();
                    // EncryptionTarget is handled like Extraction: Value from its Default, Protect
                    // by visibility, no selection list.
                    result.PdfEncryption.EncryptionTarget.Value = ((int)source.ScanPdfEncryption.EncryptionTarget.Default).ToString();
                    //Protect
                    if (source.ScanPdfEncryption.EncryptionTarget.Visible)
                    {
                        if (source.ScanPdfEncryption.EncryptionTarget.AllowEdit == true)
                        {
                            result.PdfEncryption.EncryptionTarget.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                        }
                        else if (source.ScanPdfEncryption.EncryptionTarget.GrayOut == true)
                        {
                            result.PdfEncryption.EncryptionTarget.Protect = ((int)SettingProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            result.PdfEncryption.EncryptionTarget.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                        }
                    }
                    else
                    {
                        result.PdfEncryption.EncryptionTarget.Protect = ((int)SettingProtectType.Hides).ToString();
                    }
                    //EncryptionType
                    result.PdfEncryption.EncryptionType = new EncryptionType();
                    // EncryptionType carries a Password object instead of a Value. Both password
                    // strings are assigned before the visibility check, so they are set even when
                    // the item is hidden.
                    result.PdfEncryption.EncryptionType.Password = new Password();
                    // The strings are assigned straight across with no conversion, so whatever
                    // text the source holds, including null or empty, is what the result holds.
                    result.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword = source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword;
                    result.PdfEncryption.EncryptionType.Password.EncryptedPassword = source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword;
                    //Protect
                    if (source.ScanPdfEncryption.EncryptionType.Visible)
                    {
                        // EncryptionType protect uses the same precedence as the other items. It
                        // has no selection list.
                        if (source.ScanPdfEncryption.EncryptionType.AllowEdit == true)
                        {
                            result.PdfEncryption.EncryptionType.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                        }
                        else if (source.ScanPdfEncryption.EncryptionType.GrayOut == true)
                        {
                            result.PdfEncryption.EncryptionType.Protect = ((int)SettingProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            result.PdfEncryption.EncryptionType.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                        }
                    }
                    else
                    {
                        // A hidden EncryptionType still carries both passwords set above; only
                        // Protect marks it hidden.
                        result.PdfEncryption.EncryptionType.Protect = ((int)SettingProtectType.Hides).ToString();
                    }
                }
                //Signature
                result.Signature = new Signature();
                // Signature, like the items after it, is still inside the PDF-only block but
                // outside the encryption "2" test. It is therefore built for every PDF or
                // CompactPDF default, encrypted or not.
                result.Signature.Value = OAPConvert.ONOFF(source.Signature.Enable);
                // The signature Type is copied only when the on/off text is "1". Otherwise Type is
                // left unassigned here, even if the source holds a SignatureType.
                if (result.Signature.Value == "1")
                {
                    result.Signature.Type = ((int)source.Signature.SignatureType).ToString();
                }
                // Signature visibility sets Protect and controls whether the list of selectable
                // hash types is built.
                if (source.Signature.Visible)
                {
                    if (source.Signature.AllowEdit == true)
                    {
                        result.Signature.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                    }
                    else if (source.Signature.GrayOut == true)
                    {
                        result.Signature.Protect = ((int)SettingProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        result.Signature.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                    }
                    //SignatureSelectionItem
                    result.Signature.SignatureSelectionItem = new SignatureSelectionItem();
                    // The list order is SHA1 then SHA256, following the order of the checks.
                    result.Signature.SignatureSelectionItem.SignatureList = new SignatureList();
                    if (source.Signature.Selectable.SHA1 == true)
                    {
                        result.Signature.SignatureSelectionItem.SignatureList.Add(((int)SettingSignatureType.SHA1).ToString());
                    }
                    if (source.Signature.Selectable.SHA256 == true)
                    {
                        result.Signature.SignatureSelectionItem.SignatureList.Add(((int)SettingSignatureType.SHA256).ToString());
                    }
                }
                else
                {
                    // Hidden signature keeps its Value, and its Type when enabled, but gets no
                    // SignatureSelectionItem.
                    result.Signature.Protect = ((int)SettingProtectType.Hides).ToString();
                }

                //OutlinePdf
                result.OutlinePdf = new OutlinePdf();
                // OutlinePdf carries only an on/off Value from Enable and a Protect code; it has
                // no selection list.
                result.OutlinePdf.Value = OAPConvert.ONOFF(source.OutlinePdf.Enable);
                if (source.OutlinePdf.Visible)
                {
                    if (source.OutlinePdf.AllowEdit == true)
                    {
                        result.OutlinePdf.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                    }
                    else if (source.OutlinePdf.GrayOut == true)
                    {
                        result.OutlinePdf.Protect = ((int)SettingProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        result.OutlinePdf.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                    }
                }
                else
                {
                    result.OutlinePdf.Protect = ((int)SettingProtectType.Hides).ToString();
                }

                //PdfViewModeSetting
                result.PdfViewModeSetting = new PdfViewModeSetting();
                // The view-mode switch is read from PdfViewMode.Default, not from an Enable
                // member. The specific mode is copied only when that switch converts to "1".
                result.PdfViewModeSetting.Value = OAPConvert.ONOFF(source.PdfViewMode.Default);
                if (result.PdfViewModeSetting.Value == "1")
                {
                    // The mode enum is a separate source member from the on/off Default, so a mode
                    // set while the switch is off is not carried over.
                    result.PdfViewModeSetting.ViewMode = ((int)source.PdfViewMode.PdfViewMode).ToString();
                }
                if (source.PdfViewMode.Visible)
                {
                    if (source.PdfViewMode.AllowEdit == true)
                    {
                        result.PdfViewModeSetting.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                    }
                    else if (source.PdfViewMode.GrayOut == true)
                    {
                        result.PdfViewModeSetting.Protect = ((int)SettingProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        result.PdfViewModeSetting.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                    }
                    //PdfViewModeSelectionItem
                    result.PdfViewModeSetting.PdfViewModeSelectionItem = new PdfViewModeSelectionItem();
                    // The list holds PdfOrA_1a before PDFOrA_1b when both are true. The source and
                    // target enums share those exact member spellings.
                    result.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList = new PdfViewModeList();
                    if (source.PdfViewMode.Selectable.PdfOrA_1a == true)
                    {
                        result.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.Add(((int)SettingPdfViewMode.PdfOrA_1a).ToString());
                    }
                    if (source.PdfViewMode.Selectable.PDFOrA_1b == true)
                    {
                        result.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.Add(((int)SettingPdfViewMode.PDFOrA_1b).ToString());
                    }
                }
                else
                {
                    // Hidden view mode keeps its Value, and ViewMode when on, but gets no
                    // selection list.
                    result.PdfViewModeSetting.Protect = ((int)SettingProtectType.Hides).ToString();
                }
                //PdfWebOptimization
                result.PdfWebOptimization = new PdfWebOptimization();
                // Web optimization is on/off from its Default member, with no further fields and
                // no selection list.
                result.PdfWebOptimization.Value = OAPConvert.ONOFF(source.PdfWebOptimization.Default);
                if (source.PdfWebOptimization.Visible)
                {
                    if (source.PdfWebOptimization.AllowEdit == true)
                    {
                        result.PdfWebOptimization.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                    }
                    else if (source.PdfWebOptimization.GrayOut == true)
                    {
                        result.PdfWebOptimization.Protect = ((int)SettingProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        result.PdfWebOptimization.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                    }
                }
                else
                {
                    result.PdfWebOptimization.Protect = ((int)SettingProtectType.Hides).ToString();
                }
                //SearchablePDF
                result.SearchablePDF = new SearchablePDF();
                // Searchable PDF is switched from Enable. Its three detail fields depend on that
                // switch, while the language list depends on visibility instead.
                result.SearchablePDF.Value = OAPConvert.ONOFF(source.SearchablePDF.Enable);
                // When the switch is not "1", DocumentNameAutoExtraction, AdjustRotation and
                // LanguageSelection are left unassigned by this method.
                if (result.SearchablePDF.Value == "1")
                {
                    result.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                    result.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                    // LanguageSelection is the integer text of the source language enum. Unlike
                    // the selectable list below, it does not go through
                    // SettingSearchablePDFLanguage.
                    result.SearchablePDF.LanguageSelection = ((int)source.SearchablePDF.LanguageSelection).ToString();
                }
                // Visibility alone decides whether the language list is built, so a visible but
                // disabled searchable PDF still lists its selectable languages.
                if (source.SearchablePDF.Visible)
                {
                    if (source.SearchablePDF.AllowEdit == true)
                    {
                        result.SearchablePDF.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                    }
                    else if (source.SearchablePDF.GrayOut == true)
                    {
                        result.SearchablePDF.Protect = ((int)SettingProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        result.SearchablePDF.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                    }
                    //SearchablePDFSelectionItem
                    result.SearchablePDF.SearchablePDFSelectionItem = new SearchablePDFSelectionItem();
                    // Thirty-one language flags are checked in a fixed order, and entries are
                    // appended in that order. The OCR block below repeats the same names against
                    // SettingOcrLanguage, so a language added here must be added there separately.
                    result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList = new SearchablePDFList();
                    if (source.SearchablePDF.LanguageSelectable.Bulgarian == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Bulgarian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Catalan == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Catalan).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.China_Simplified == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.China_Simplified).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Croatia == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Croatia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Czech == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Czech).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Danish == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Danish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Dutch == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Dutch).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.English == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.English).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Estonian == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Estonian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Finland == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Finland).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.French == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.French).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.German == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.German).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Greece == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Greece).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Guangdong_Traditional == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Guangdong_Traditional).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Hungary == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Hungary).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Italian == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Italian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Japanese == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Japanese).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Korea == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Korea).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.LatvianOrLettish == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.LatvianOrLettish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Lithuanian == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Lithuanian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Norway == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Norway).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Poland == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Poland).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Portugal == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Portugal).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Romania == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Romania).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Russia == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Russia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Slovak == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Slovak).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Slovenia == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Slovenia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Spanish == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Spanish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Sweden == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Sweden).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Turkey == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Turkey).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Ukraine == true)
                    {
                        result.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)SettingSearchablePDFLanguage.Ukraine).ToString());
                    }
                }
                else
                {
                    // Hidden searchable PDF keeps its Value and any detail fields, but gets no
                    // SearchablePDFSelectionItem.
                    result.SearchablePDF.Protect = ((int)SettingProtectType.Hides).ToString();
                }

                //PDFDocumentProperties
                result.PDFDocumentProperties = new PDFDocumentProperties();
                // The document property strings are copied directly, before and regardless of
                // visibility. Only FileNameSetToTitle goes through the on/off conversion.
                result.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                // FileNameSetToTitle is the only converted member of the document properties.
                // Keyword, SubTitle and Title are copied as they stand.
                result.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                result.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                result.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                result.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                // Document properties have a Protect code but no selection list. Visibility
                // changes nothing else about what is copied.
                if (source.PDFDocumentProperties.Visible)
                {
                    if (source.PDFDocumentProperties.AllowEdit == true)
                    {
                        result.PDFDocumentProperties.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                    }
                    else if (source.PDFDocumentProperties.GrayOut == true)
                    {
                        result.PDFDocumentProperties.Protect = ((int)SettingProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        result.PDFDocumentProperties.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                    }
                }
                else
                {
                    // Hidden document properties still carry all copied strings; only Protect
                    // marks them hidden.
                    result.PDFDocumentProperties.Protect = ((int)SettingProtectType.Hides).ToString();
                }
            }
            //OcrSetting
            result.OcrSetting = new OcrSetting();
            // OCR sits outside the PDF-only block, so an OcrSetting with a Value and a Protect
            // code is built for every file type.
            result.OcrSetting.Value = OAPConvert.ONOFF(source.Ocr.Enable);
            // The OCR details are filled only when Enable converts to "1". A disabled OCR leaves
            // OutputMethod, AdjustRotation and LanguageSelection unassigned here.
            if (result.OcrSetting.Value == "1")
            {
                // The output method is set for any enabled OCR, whatever the file type.
                result.OcrSetting.OutputMethod = ((int)source.Ocr.OutputMethod).ToString();
                // Rotation and language are added only for the PPTX, DOCX and XLSX defaults. For
                // example, enabled OCR with a PDF default gets OutputMethod only, while a DOCX
                // default gets all three fields.
                if (source.Default == ScanFileType.PPTX || source.Default == ScanFileType.DOCX || source.Default == ScanFileType.XLSX)
                {
                    result.OcrSetting.AdjustRotation = OAPConvert.ONOFF(source.Ocr.AdjustRotation);
                    result.OcrSetting.LanguageSelection = ((int)source.Ocr.LanguageSelection).ToString();
                }
            }
            // OCR visibility decides the Protect code and whether the nested language and
            // output-method lists are built. These lists are independent of the Enable switch.
            if (source.Ocr.Visible)
            {
                if (source.Ocr.AllowEdit == true)
                {
                    result.OcrSetting.Protect = ((int)SettingProtectType.AllowsEdit).ToString();
                }
                else if (source.Ocr.GrayOut == true)
                {
                    result.OcrSetting.Protect = ((int)SettingProtectType.GrayOut).ToString();
                }
                else
                {
                    result.OcrSetting.Protect = ((int)SettingProtectType.OnlyDisplays).ToString();
                }
                //OcrSelectionItem
                result.OcrSetting.OcrSelectionItem = new OcrSelectionItem();
                result.OcrSetting.OcrSelectionItem.OcrList = new OcrList();
                // The lists sit three levels deep: OcrSelectionItem, then OcrList, then
                // OcrSettingDetails. All three are created before either list is filled, so a
                // visible OCR item always has this chain even when no flag is set.
                result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails = new OcrSettingDetails();
                // The same thirty-one languages as the searchable PDF list, in the same order, but
                // converted through SettingOcrLanguage instead of SettingSearchablePDFLanguage.
                result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList = new LanguageSelectionList();
                if (source.Ocr.LanguageSelectable.Bulgarian == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Bulgarian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Catalan == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Catalan).ToString());
                }
                if (source.Ocr.LanguageSelectable.China_Simplified == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.China_Simplified).ToString());
                }
                if (source.Ocr.LanguageSelectable.Croatia == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Croatia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Czech == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Czech).ToString());
                }
                if (source.Ocr.LanguageSelectable.Danish == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Danish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Dutch == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Dutch).ToString());
                }
                if (source.Ocr.LanguageSelectable.English == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.English).ToString());
                }
                if (source.Ocr.LanguageSelectable.Estonian == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Estonian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Finland == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Finland).ToString());
                }
                if (source.Ocr.LanguageSelectable.French == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.French).ToString());
                }
                if (source.Ocr.LanguageSelectable.German == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.German).ToString());
                }
                if (source.Ocr.LanguageSelectable.Greece == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Greece).ToString());
                }
                if (source.Ocr.LanguageSelectable.Guangdong_Traditional == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Guangdong_Traditional).ToString());
                }
                if (source.Ocr.LanguageSelectable.Hungary == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Hungary).ToString());
                }
                if (source.Ocr.LanguageSelectable.Italian == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Italian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Japanese == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Japanese).ToString());
                }
                if (source.Ocr.LanguageSelectable.Korea == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Korea).ToString());
                }
                if (source.Ocr.LanguageSelectable.LatvianOrLettish == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.LatvianOrLettish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Lithuanian == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Lithuanian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Norway == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Norway).ToString());
                }
                if (source.Ocr.LanguageSelectable.Poland == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Poland).ToString());
                }
                if (source.Ocr.LanguageSelectable.Portugal == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Portugal).ToString());
                }
                if (source.Ocr.LanguageSelectable.Romania == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Romania).ToString());
                }
                if (source.Ocr.LanguageSelectable.Russia == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Russia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Slovak == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Slovak).ToString());
                }
                if (source.Ocr.LanguageSelectable.Slovenia == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Slovenia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Spanish == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Spanish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Sweden == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Sweden).ToString());
                }
                if (source.Ocr.LanguageSelectable.Turkey == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Turkey).ToString());
                }
                if (source.Ocr.LanguageSelectable.Ukraine == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)SettingOcrLanguage.Ukraine).ToString());
                }
                // The output-method list lives in the same OcrSettingDetails as the language list.
                // It is appended in the order ImagePriority, TextPriority, ImageAndText, TextOnly.
                result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList = new OutputMethodList();
                if (source.Ocr.OutputMethodSelectable.ImagePriority == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)SettingOutputMethod.ImagePriority).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.TextPriority == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)SettingOutputMethod.TextPriority).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.ImageAndText == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)SettingOutputMethod.ImageAndText).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.TextOnly == true)
                {
                    result.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)SettingOutputMethod.TextOnly).ToString());
                }
            }
            else
            {
                // A hidden OCR item keeps its Value and any enabled details, but gets no
                // OcrSelectionItem and so no language or output-method list.
                result.OcrSetting.Protect = ((int)SettingProtectType.Hides).ToString();
            }

            // The returned object holds only what the branches above assigned. Which members are
            // present depends on visibility, the default file type and the on/off results.
            return result;
        }
    }
}
