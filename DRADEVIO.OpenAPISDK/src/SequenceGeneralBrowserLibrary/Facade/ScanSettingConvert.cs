/*
 * Maps scan settings between the panel-control model (the IFSC types) and the common interface
 * model (the IF ScanSettingNS types), in both directions. Every entry point is a static
 * ToScanSetting overload, and each one runs the same way: reject a null source, create a fresh
 * target, then fill only the parts whose source counterpart is non-null. The two overloads toward
 * the interface model turn enum values into their integer text and flags into strings through
 * OAPConvert. They copy dependent details only when the parent value selects them, such as the
 * per-side frame erase amounts or the PDF-only options. No state is shared between calls, so the
 * overloads can be called in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    using IFCenterErase = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.CenterErase;
    using IFCustomSize = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.CustomSize;
    using IFDensitySetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.DensitySetting;
    using IFEncryptionLevelSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.EncryptionLevelSetting;
    using IFEncryptionTarget = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.EncryptionTarget;
    using IFEncryptionType = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.EncryptionType;
    using IFExtraction = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.Extraction;
    using IFFileTypeSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.FileTypeSetting;
    using IFFrameErase = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.FrameErase;
    using IFOcrSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.OcrSetting;
    using IFOriginalsSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.OriginalsSetting;
    using IFPageSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.PageSetting;
    using IFPdfEncryption = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.PdfEncryption;
    using IFPDFDocumentProperties = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.PDFDocumentProperties;
    using IFScanSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.ScanSetting;

    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    using System;
    using System.Globalization;
    using IFSC = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;

    /// <summary>
    /// Scan設定変換Facadeクラス
    /// </summary>
    internal partial class ScanSettingConvert
    {
        #region Convert to IF

        /// <summary>
        /// Scan設定変換処理
        /// </summary>
        /// <param name="source">変換元</param>
        public static IFScanSetting ToScanSetting(IFSC.ScanSetting source)
        {
            // A null source fails fast with ArgumentNullException instead of returning an empty
            // setting, so callers can't mistake missing input for an unset configuration.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A new target is built on every call, so the caller's earlier results are never
            // changed. Parts that stay null in the source stay null here.
            IFScanSetting setting = new IFScanSetting();
            // Entry is written whether or not the setting is enabled, so the result always records
            // the on/off state even when nothing else is copied.
            setting.Entry = OAPConvert.ONOFF(source.Enabled);
            // When the setting is disabled, every sub-setting is dropped and only Entry is kept.
            // Converting such a result back with the IFScanSetting overload gives Enabled from
            // Entry and no child settings.
            if (source.Enabled)
            {
                // Each sub-setting is handed to its own To… helper, and only when it is present. A
                // null part leaves the matching property of the result null rather than holding
                // default values.
                if (source.FileType != null)
                {
                    setting.FileTypeSetting = ToFileTypeSetting(source.FileType);
                }
                if (source.Sharpness != null)
                {
                    setting.Sharpness = ToSharpness(source.Sharpness);
                }
                if (source.Resolution != null)
                {
                    setting.ResolutionSetting = ToResolutionSetting(source.Resolution);
                }
                if (source.Color != null)
                {
                    setting.ColorSetting = ToColorSetting(source.Color);
                }
                if (source.ScanSize != null)
                {
                    setting.ScanSizeSetting = ToScanSizeSetting(source.ScanSize);
                }
                if (source.OriginalDirection != null)
                {
                    setting.DirectionSetting = ToDirectionSetting(source.OriginalDirection);
                }
                if (source.Duplex != null)
                {
                    setting.ScanDuplex = ToDuplex(source.Duplex);
                }
                if (source.BindingPosition != null)
                {
                    setting.BindingPositionSetting = ToBindingPositionSetting(source.BindingPosition);
                }
                if (source.Originals != null)
                {
                    setting.OriginalsSetting = ToOriginalsSetting(source.Originals);
                }
                if (source.Despeckle != null)
                {
                    setting.Despeckle = ToDespeckle(source.Despeckle);
                }
                if (source.BlankPageRemoval != null)
                {
                    setting.BlankPageRemoval = ToBlankPageRemoval(source.BlankPageRemoval);
                }
                if (source.BookOriginal != null)
                {
                    setting.BookOriginal = ToBookOriginal(source.BookOriginal);
                }
                if (source.SeparateScan != null)
                {
                    setting.SeparateScan = ToSeparateScan(source.SeparateScan);
                }
                if (source.OriginalType != null)
                {
                    setting.OriginalTypeSetting = ToOriginalTypeSetting(source.OriginalType);
                }
                if (source.BackgroundRemoval != null)
                {
                    setting.BackgroundRemovalSetting = ToBackgroundRemovalSetting(source.BackgroundRemoval);
                }
                if (source.Density != null)
                {
                    setting.DensitySetting = ToDensitySetting(source.Density);
                }
            }
            
            // The result holds Entry plus, when enabled, every non-null sub-setting converted in
            // the order above. The order doesn't matter, because each assignment touches a
            // different property.
            return setting;
        }

        /// <summary>
        /// Scan設定変換処理
        /// </summary>
        /// <param name="source">変換元</param>
        public static IFScanSetting ToScanSetting(IFSC.SelectedScanSetting source)
        {
            // Same null contract as the overload above. This overload takes a SelectedScanSetting
            // and converts everything inline instead of through helpers.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Entry is never assigned in this overload, so the result's Entry keeps whatever
            // default IFScanSetting gives it.
            IFScanSetting scanSetting = new IFScanSetting();
            // The file-type branch builds a FileTypeSetting tree. The PDF-only options depend on
            // the file type, while OCR is handled for every file type.
            if (source.FileType != null)
            {
                scanSetting.FileTypeSetting = new IFFileTypeSetting();
                // Enum values are sent as the decimal text of their underlying integer. For
                // example, a member whose underlying value is 3 becomes "3", and the enum's name
                // is not used.
                scanSetting.FileTypeSetting.Value = ((int)source.FileType.Value).ToString();
                // A page setting is copied only when present. Its separation number matters only
                // for the PerXpage mode.
                if (source.FileType.PageSetting != null)
                {
                    scanSetting.FileTypeSetting.PageSetting = new IFPageSetting();
                    scanSetting.FileTypeSetting.PageSetting.Value = ((int)source.FileType.PageSetting.Value).ToString();
                    // SeparationNumber is written only for PerXpage, so in other page modes the
                    // field stays null rather than carrying a stale count.
                    if (source.FileType.PageSetting.Value == ScanPageSettingType.PerXpage)
                        scanSetting.FileTypeSetting.PageSetting.SeparationNumber = source.FileType.PageSetting.SeparationNumber.ToString();
                }
                // Encryption, outline, web optimization, document properties, signature, view mode
                // and searchable-PDF options apply only to PDF and PDF_OOXML. For other file types
                // they are never set, even if the source fills them.
                if (source.FileType.Value == ScanFileType.PDF ||
                    source.FileType.Value == ScanFileType.PDF_OOXML)
                {
                    // Entry into this block depends on ScanPdfEncryption being present. The on/off
                    // value itself, however, comes from the separate FileType.PdfEncryption
                    // member.
                    if (source.FileType.ScanPdfEncryption != null)
                    {
                        scanSetting.FileTypeSetting.PdfEncryption = new IFPdfEncryption();
                        // OAPConvert.OFFON is used here, unlike the ONOFF used for the other flags
                        // in this file. The check below therefore compares against OFFON's output.
                        scanSetting.FileTypeSetting.PdfEncryption.Value = OAPConvert.OFFON(source.FileType.PdfEncryption);
                        // The encryption details are copied only when the OFFON result equals "2".
                        // For any other result, the PdfEncryption object carries just its Value.
                        if (scanSetting.FileTypeSetting.PdfEncryption.Value == "2")
                        {
                            // Each encryption sub-part is built separately and only when present,
                            // so a partly filled source gives a partly filled PdfEncryption
                            // without failing.
                            if (source.FileType.ScanPdfEncryption.EncryptionLevelSetting != null)
                            {
                                scanSetting.FileTypeSetting.PdfEncryption.EncryptionLevelSetting = new IFEncryptionLevelSetting();
                                scanSetting.FileTypeSetting.PdfEncryption.EncryptionLevelSetting.Value = ((int)source.FileType.ScanPdfEncryption.EncryptionLevelSetting.Value).ToString();
                            }
                            if (source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting != null)
                            {
                                // The printing and change-permission level types are named by
                                // their full namespace path, not by an alias at the top of the
                                // file. They are mapped the same way, as the integer text of the
                                // enum.
                                scanSetting.FileTypeSetting.PdfEncryption.PrintingAllowedLevelSetting = new IF.Common.ScanSettingNS.PrintingAllowedLevelSetting();
                                scanSetting.FileTypeSetting.PdfEncryption.PrintingAllowedLevelSetting.Value = ((int)source.FileType.ScanPdfEncryption.PrintingAllowedLevelSetting.Value).ToString();
                            }
                            if (source.FileType.ScanPdfEncryption.Extraction != null)
                            {
                                scanSetting.FileTypeSetting.PdfEncryption.Extraction = new IFExtraction();
                                scanSetting.FileTypeSetting.PdfEncryption.Extraction.Value = ((int)source.FileType.ScanPdfEncryption.Extraction.Value).ToString();
                            }
                            if (source.FileType.ScanPdfEncryption.EncryptionTarget != null)
                            {
                                scanSetting.FileTypeSetting.PdfEncryption.EncryptionTarget = new IFEncryptionTarget();
                                scanSetting.FileTypeSetting.PdfEncryption.EncryptionTarget.Value = ((int)source.FileType.ScanPdfEncryption.EncryptionTarget.Value).ToString();
                            }
                            if (source.FileType.ScanPdfEncryption.ChangePermissionLevel != null)
                            {
                                scanSetting.FileTypeSetting.PdfEncryption.ChangePermissionLevelSetting = new IF.Common.ScanSettingNS.ChangePermissionLevelSetting();
                                scanSetting.FileTypeSetting.PdfEncryption.ChangePermissionLevelSetting.Value = ((int)source.FileType.ScanPdfEncryption.ChangePermissionLevel.Value).ToString();
                            }
                            // The two password strings are copied as they are, with no conversion.
                            // This step needs EncryptionType.ScanEncryptionPassword to be
                            // non-null, because it is read without a check.
                            if (source.FileType.ScanPdfEncryption.EncryptionType != null)
                            {
                                scanSetting.FileTypeSetting.PdfEncryption.EncryptionType = new IFEncryptionType();
                                scanSetting.FileTypeSetting.PdfEncryption.EncryptionType.Password = new IF.Common.ScanSettingNS.Password();
                                scanSetting.FileTypeSetting.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword = source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword;
                                scanSetting.FileTypeSetting.PdfEncryption.EncryptionType.Password.EncryptedPassword = source.FileType.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword;
                            }
                        }
                    }
                    // The outline and web-optimization flags are plain on/off values converted
                    // with ONOFF. They carry no dependent fields.
                    if (source.FileType.OutlinePdf != null)
                    {
                        scanSetting.FileTypeSetting.OutlinePdf = new IF.Common.ScanSettingNS.OutlinePdf();
                        scanSetting.FileTypeSetting.OutlinePdf.Value = OAPConvert.ONOFF(source.FileType.OutlinePdf.Value);
                    }
                    if (source.FileType.PdfWebOptimization != null)
                    {
                        scanSetting.FileTypeSetting.PdfWebOptimization = new IF.Common.ScanSettingNS.PdfWebOptimization();
                        scanSetting.FileTypeSetting.PdfWebOptimization.Value = OAPConvert.ONOFF(source.FileType.PdfWebOptimization.Value);
                    }
                    if (source.FileType.PDFDocumentProperties != null)
                    {
                        scanSetting.FileTypeSetting.PDFDocumentProperties = new IFPDFDocumentProperties();
                        scanSetting.FileTypeSetting.PDFDocumentProperties.CreatedBy = source.FileType.PDFDocumentProperties.CreatedBy;
                        // Only FileNameSetToTitle goes through ONOFF. CreatedBy, Keyword, SubTitle
                        // and Title are copied as the same string values, and nulls stay null.
                        scanSetting.FileTypeSetting.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.FileType.PDFDocumentProperties.FileNameSetToTitle);
                        scanSetting.FileTypeSetting.PDFDocumentProperties.Keyword = source.FileType.PDFDocumentProperties.Keyword;
                        scanSetting.FileTypeSetting.PDFDocumentProperties.SubTitle = source.FileType.PDFDocumentProperties.SubTitle;
                        scanSetting.FileTypeSetting.PDFDocumentProperties.Title = source.FileType.PDFDocumentProperties.Title;
                    }
                    // For the signature, the flag is converted first. The resulting string then
                    // decides whether the signature type is also sent.
                    if (source.FileType.Signature != null)
                    {
                        scanSetting.FileTypeSetting.Signature = new IF.Common.ScanSettingNS.Signature();
                        scanSetting.FileTypeSetting.Signature.Value = OAPConvert.ONOFF(source.FileType.Signature.Value);
                        // The Type is written only when the converted flag equals "1". With any
                        // other value the field stays null, so a disabled signature doesn't carry
                        // a type.
                        if (scanSetting.FileTypeSetting.Signature.Value == "1")
                        {
                            scanSetting.FileTypeSetting.Signature.Type = ((int)source.FileType.Signature.Type).ToString();
                        }
                    }
                    // The view mode uses the same pattern as the signature: the ViewMode integer
                    // text is included only when the converted flag equals "1".
                    if (source.FileType.PdfViewMode != null)
                    {
                        scanSetting.FileTypeSetting.PdfViewModeSetting = new IF.Common.ScanSettingNS.PdfViewModeSetting();
                        scanSetting.FileTypeSetting.PdfViewModeSetting.Value = OAPConvert.ONOFF(source.FileType.PdfViewMode.Value);
                        if (scanSetting.FileTypeSetting.PdfViewModeSetting.Value == "1")
                        {
                            scanSetting.FileTypeSetting.PdfViewModeSetting.ViewMode = ((int)source.FileType.PdfViewMode.ViewMode).ToString();
                        }
                    }
                    // For searchable PDF, the rotation, document-name extraction and language
                    // fields are filled only when the converted flag equals "1".
                    if (source.FileType.SearchablePDF != null)
                    {
                        scanSetting.FileTypeSetting.SearchablePDF = new IF.Common.ScanSettingNS.SearchablePDF();
                        scanSetting.FileTypeSetting.SearchablePDF.Value = OAPConvert.ONOFF(source.FileType.SearchablePDF.Value);
                        if (scanSetting.FileTypeSetting.SearchablePDF.Value == "1")
                        {
                            scanSetting.FileTypeSetting.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.FileType.SearchablePDF.AdjustRotation);
                            scanSetting.FileTypeSetting.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.FileType.SearchablePDF.DocumentNameAutoExtraction);
                            // LanguageSelection is sent as the integer text of the enum, in the
                            // same format as the OCR language below.
                            scanSetting.FileTypeSetting.SearchablePDF.LanguageSelection = ((int)source.FileType.SearchablePDF.LanguageSelection).ToString();
                        }
                    }
                }
                // OCR sits outside the PDF-only check, so it is copied for any file type whenever
                // the source provides it.
                if (source.FileType.Ocr != null)
                {
                    scanSetting.FileTypeSetting.OcrSetting = new IFOcrSetting();
                    scanSetting.FileTypeSetting.OcrSetting.Value = OAPConvert.ONOFF(source.FileType.Ocr.Value);
                    // As in the other flag-gated blocks, the rotation, language and output method
                    // are copied only when the converted OCR flag equals "1".
                    if (scanSetting.FileTypeSetting.OcrSetting.Value == "1")
                    {
                        scanSetting.FileTypeSetting.OcrSetting.AdjustRotation = OAPConvert.ONOFF(source.FileType.Ocr.AdjustRotation);
                        scanSetting.FileTypeSetting.OcrSetting.LanguageSelection = ((int)source.FileType.Ocr.LanguageSelection).ToString();
                        scanSetting.FileTypeSetting.OcrSetting.OutputMethod = ((int)source.FileType.Ocr.OutputMethod).ToString();
                    }
                }
            }
            // The single-value settings below (sharpness, resolution, color, direction, duplex,
            // binding position, separate scan) follow one pattern: create the IF object and set
            // Value to the enum's integer text.
            if (source.Sharpness != null)
            {
                scanSetting.Sharpness = new IF.Common.ScanSettingNS.Sharpness();
                scanSetting.Sharpness.Value = ((int)source.Sharpness.Value).ToString();
            }
            if (source.Resolution != null)
            {
                scanSetting.ResolutionSetting = new IF.Common.ScanSettingNS.ResolutionSetting();
                scanSetting.ResolutionSetting.Value = ((int)source.Resolution.Value).ToString();
            }
            if (source.Color != null)
            {
                scanSetting.ColorSetting = new IF.Common.ScanSettingNS.ColorSetting();
                scanSetting.ColorSetting.Value = ((int)source.Color.Value).ToString();
            }
            // The scan size always sends its Value. At most one detail field follows, chosen by
            // that value.
            if (source.ScanSize != null)
            {
                scanSetting.ScanSizeSetting = new IF.Common.ScanSettingNS.ScanSizeSetting();
                scanSetting.ScanSizeSetting.Value = ((int)source.ScanSize.Value).ToString();
                // This is an exclusive chain. Fixed_Form adds FixedFormSize, Photo adds PhotoSize,
                // and an underlying value of 255 adds CustomSize. Any other size type sends only
                // Value.
                if (source.ScanSize.Value == ScanSizeType.Fixed_Form)
                {
                    scanSetting.ScanSizeSetting.FixedFormSize = ((int)source.ScanSize.StandardSize).ToString();
                }
                else if (source.ScanSize.Value == ScanSizeType.Photo)
                {
                    // The photo size enum is sent as its integer text, in the same format as
                    // FixedFormSize above.
                    scanSetting.ScanSizeSetting.PhotoSize = ((int)source.ScanSize.PhotoSize).ToString();
                }
                else if ((int)source.ScanSize.Value == 255)
                {
                    // The 255 case is tested on the integer cast rather than on a named enum
                    // member. This branch needs ScanSize.CustomSize to be non-null, because it is
                    // read directly.
                    scanSetting.ScanSizeSetting.CustomSize = new IFCustomSize();
                    // InvariantCulture keeps the number format the same across machine cultures. A
                    // fractional value such as 12.5 gives "12.5" even where the local culture
                    // would write "12,5".
                    scanSetting.ScanSizeSetting.CustomSize.X = source.ScanSize.CustomSize.X.ToString(CultureInfo.InvariantCulture);
                    scanSetting.ScanSizeSetting.CustomSize.Y = source.ScanSize.CustomSize.Y.ToString(CultureInfo.InvariantCulture);
                }
            }
            if (source.OriginalDirection != null)
            {
                scanSetting.DirectionSetting = new IF.Common.ScanSettingNS.DirectionSetting();
                scanSetting.DirectionSetting.Value = ((int)source.OriginalDirection.Value).ToString();
            }
            if (source.Duplex != null)
            {
                scanSetting.ScanDuplex = new IF.Common.ScanSettingNS.ScanDuplex();
                scanSetting.ScanDuplex.Value = ((int)source.Duplex.Value).ToString();
            }
            if (source.BindingPosition != null)
            {
                scanSetting.BindingPositionSetting = new IF.Common.ScanSettingNS.BindingPositionSetting();
                scanSetting.BindingPositionSetting.Value = ((int)source.BindingPosition.Value).ToString();
            }
            // PhotoType is sent only when the original type is Photo or DigitalCamera_Print. For
            // any other original type, only Value is set.
            if (source.OriginalType != null)
            {
                scanSetting.OriginalTypeSetting = new IF.Common.ScanSettingNS.OriginalTypeSetting();
                scanSetting.OriginalTypeSetting.Value = ((int)source.OriginalType.Value).ToString();
                if (source.OriginalType.Value == ScanOriginalType.Photo ||
                    source.OriginalType.Value == ScanOriginalType.DigitalCamera_Print)
                {
                    scanSetting.OriginalTypeSetting.PhotoType = ((int)source.OriginalType.PhotoType).ToString();
                }
            }
            // The background removal level depends on the mode, but the removal type is written
            // whenever this setting exists.
            if (source.BackgroundRemoval != null)
            {
                scanSetting.BackgroundRemovalSetting = new IF.Common.ScanSettingNS.BackgroundRemovalSetting();
                scanSetting.BackgroundRemovalSetting.Value = ((int)source.BackgroundRemoval.Value).ToString();
                // RemovalLevel is taken from the ManaulLevel member and only in Manual mode.
                // Otherwise it stays null.
                if (source.BackgroundRemoval.Value == ScanBackgroundRemovalType.Manual)
                {
                    scanSetting.BackgroundRemovalSetting.RemovalLevel = source.BackgroundRemoval.ManaulLevel.ToString();
                }
                // BackgroundRemovalType is filled from BackgroundRemovalTypeListValue even when
                // the mode is not Manual.
                scanSetting.BackgroundRemovalSetting.BackgroundRemovalType = new IF.Common.ScanSettingNS.BackgroundRemovalType();
                scanSetting.BackgroundRemovalSetting.BackgroundRemovalType.Value = ((int)source.BackgroundRemoval.BackgroundRemovalTypeListValue).ToString();
            }
            if (source.Density != null)
            {
                scanSetting.DensitySetting = new IFDensitySetting();
                scanSetting.DensitySetting.Value = ((int)source.Density.Value).ToString();
                // Like background removal, DensityLevel is sent only in Manual mode. Otherwise
                // only the density Value goes out.
                if (source.Density.Value == ScanDensityType.Manual)
                {
                    scanSetting.DensitySetting.DensityLevel = source.Density.DensityLevel.ToString();
                }
            }
            // The originals block reads SettingDetails without a null check, so a present
            // Originals must carry its SettingDetails.
            if (source.Originals != null)
            {
                scanSetting.OriginalsSetting = new IFOriginalsSetting();
                scanSetting.OriginalsSetting.SettingDetails = new IF.Common.ScanSettingNS.SettingDetails();
                // MixedOriginal is an enum sent as integer text. The other three details are flags
                // converted with ONOFF.
                scanSetting.OriginalsSetting.SettingDetails.MixedOriginal = ((int)source.Originals.SettingDetails.MixedOriginal).ToString();
                scanSetting.OriginalsSetting.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.Originals.SettingDetails.ThinPaperOriginal);
                scanSetting.OriginalsSetting.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.Originals.SettingDetails.ZFoldedOriginal);
                scanSetting.OriginalsSetting.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.Originals.SettingDetails.LongOriginal);
            }
            // Despeckle and blank-page removal are single flags converted with ONOFF, with no
            // dependent fields.
            if (source.Despeckle != null)
            {
                scanSetting.Despeckle = new IF.Common.ScanSettingNS.Despeckle();
                scanSetting.Despeckle.Value = OAPConvert.ONOFF(source.Despeckle.Value);
            }
            if (source.BlankPageRemoval != null)
            {
                scanSetting.BlankPageRemoval = new IF.Common.ScanSettingNS.BlankPageRemoval();
                scanSetting.BlankPageRemoval.Value = OAPConvert.ONOFF(source.BlankPageRemoval.Value);
            }
            // The book original is the deepest tree: a flag, then output and opening methods, then
            // frame erase and center erase. Everything past the flag depends on the flag being on.
            if (source.BookOriginal != null)
            {
                scanSetting.BookOriginal = new IF.Common.ScanSettingNS.BookOriginal();
                scanSetting.BookOriginal.Value = OAPConvert.ONOFF(source.BookOriginal.Value);
                // Everything below is copied only when the converted flag equals "1". In that case
                // FrameErase and CenterErase in the source must be non-null, because both are read
                // without checks.
                if (scanSetting.BookOriginal.Value == "1")
                {
                    scanSetting.BookOriginal.OutputMethod = ((int)source.BookOriginal.OutputMethod).ToString();
                    scanSetting.BookOriginal.OpeningMethod = ((int)source.BookOriginal.OpeningMethod).ToString();
                    // The FrameErase object is always created when the book original is on. Its
                    // type and amounts are added only when its own flag equals "1".
                    scanSetting.BookOriginal.FrameErase = new IFFrameErase();
                    scanSetting.BookOriginal.FrameErase.Value = OAPConvert.ONOFF(source.BookOriginal.FrameErase.Value);
                    if (scanSetting.BookOriginal.FrameErase.Value == "1")
                    {
                        scanSetting.BookOriginal.FrameErase.FrameEraseType = ((int)source.BookOriginal.FrameErase.Type).ToString();
                        // The type's integer text picks the shape. "1" sends one EraseAmount for
                        // the entire frame, and any other type sends four separate sides.
                        if (scanSetting.BookOriginal.FrameErase.FrameEraseType == "1")
                        {
                            scanSetting.BookOriginal.FrameErase.EntireFrame = new IF.Common.ScanSettingNS.EntireFrame();
                            scanSetting.BookOriginal.FrameErase.EntireFrame.EraseAmount = source.BookOriginal.FrameErase.EntireFrame.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            // In the separate mode, each side (Top, Bottom, Left, Right) gets its
                            // own erase setting as integer text. Its amount is formatted with
                            // InvariantCulture so the decimal separator stays the same.
                            scanSetting.BookOriginal.FrameErase.Separate = new IF.Common.ScanSettingNS.Separate();
                            scanSetting.BookOriginal.FrameErase.Separate.Top = new IF.Common.ScanSettingNS.Top();
                            scanSetting.BookOriginal.FrameErase.Separate.Top.Value = ((int)source.BookOriginal.FrameErase.Separate.Top.TopErase).ToString();
                            scanSetting.BookOriginal.FrameErase.Separate.Top.EraseAmount = source.BookOriginal.FrameErase.Separate.Top.EraseAmount.ToString(CultureInfo.InvariantCulture);
                            scanSetting.BookOriginal.FrameErase.Separate.Bottom = new IF.Common.ScanSettingNS.Bottom();
                            scanSetting.BookOriginal.FrameErase.Separate.Bottom.Value = ((int)source.BookOriginal.FrameErase.Separate.Bottom.BottomErase).ToString();
                            scanSetting.BookOriginal.FrameErase.Separate.Bottom.EraseAmount = source.BookOriginal.FrameErase.Separate.Bottom.EraseAmount.ToString(CultureInfo.InvariantCulture);
                            scanSetting.BookOriginal.FrameErase.Separate.Left = new IF.Common.ScanSettingNS.Left();
                            scanSetting.BookOriginal.FrameErase.Separate.Left.Value = ((int)source.BookOriginal.FrameErase.Separate.Left.LeftErase).ToString();
                            scanSetting.BookOriginal.FrameErase.Separate.Left.EraseAmount = source.BookOriginal.FrameErase.Separate.Left.EraseAmount.ToString(CultureInfo.InvariantCulture);
                            scanSetting.BookOriginal.FrameErase.Separate.Right = new IF.Common.ScanSettingNS.Right();
                            scanSetting.BookOriginal.FrameErase.Separate.Right.Value = ((int)source.BookOriginal.FrameErase.Separate.Right.RightErase).ToString();
                            scanSetting.BookOriginal.FrameErase.Separate.Right.EraseAmount = source.BookOriginal.FrameErase.Separate.Right.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        }
                    }
                    // CenterErase is filled whenever the book original is on. EraseWidth is sent
                    // even when the center-erase flag is off.
                    scanSetting.BookOriginal.CenterErase = new IFCenterErase();
                    scanSetting.BookOriginal.CenterErase.Value = OAPConvert.ONOFF(source.BookOriginal.CenterErase.Value);
                    // The width is formatted with InvariantCulture, the same way as the frame
                    // erase amounts, so fractional widths keep a dot as the separator.
                    scanSetting.BookOriginal.CenterErase.EraseWidth = source.BookOriginal.CenterErase.EraseWidth.ToString(CultureInfo.InvariantCulture);
                }
            }
            if (source.SeparateScan != null)
            {
                scanSetting.SeparateScan = new IF.Common.ScanSettingNS.SeparateScan();
                scanSetting.SeparateScan.Value = ((int)source.SeparateScan.Value).ToString();
            }
            
            // The result contains only the parts present in the source, with their dependent
            // fields trimmed to what the parent values select.
            return scanSetting;
        }

        #endregion Convert to IF

        #region Convert from IF

        /// <summary>
        /// ScanSettingクラス変換処理
        /// </summary>
        /// <param name="source">変換元</param>
        public static IFSC.ScanSetting ToScanSetting(IFScanSetting source)
        {
            // Same null contract as the other overloads. This one goes the other way, from the
            // interface model back to the panel-control model.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A fresh panel-control setting is returned. Any part that is null in the source keeps
            // the default that IFSC.ScanSetting gives it.
            IFSC.ScanSetting setting = new IFSC.ScanSetting();
            // Enabled is written only when Entry is present. A null Entry leaves Enabled at its
            // default instead of guessing a state.
            if (source.Entry != null)
            {
                setting.Enabled = OAPConvert.ONOFF(source.Entry);
            }
            // Unlike the first overload, child settings here are converted whether or not Entry is
            // on. Each non-null part goes to its own ToScan… helper.
            if (source.FileTypeSetting != null)
            {
                setting.FileType = ToScanFileTypeSetting(source.FileTypeSetting);
            }
            if (source.Sharpness != null)
            {
                setting.Sharpness = ToScanSharpness(source.Sharpness);
            }
            if (source.ResolutionSetting != null)
            {
                setting.Resolution = ToScanResolutionSetting(source.ResolutionSetting);
            }
            if (source.ColorSetting != null)
            {
                // The helper's name, ToScanColoSetting, is used as it is. Like the others, it
                // handles only the color part.
                setting.Color = ToScanColoSetting(source.ColorSetting);
            }
            if (source.ScanSizeSetting != null)
            {
                setting.ScanSize = ToScanSizeSetting(source.ScanSizeSetting);
            }
            if (source.DirectionSetting != null)
            {
                setting.OriginalDirection = ToScanOriginalDirectionSetting(source.DirectionSetting);
            }
            if (source.ScanDuplex != null)
            {
                setting.Duplex = ToScanDuplexSetting(source.ScanDuplex);
            }
            if (source.BindingPositionSetting != null)
            {
                setting.BindingPosition = ToScanBindingPositionSetting(source.BindingPositionSetting);
            }
            if (source.OriginalsSetting != null)
            {
                setting.Originals = ToScanOriginalsSetting(source.OriginalsSetting);
            }
            if (source.Despeckle != null)
            {
                setting.Despeckle = ToScanDespeckleSetting(source.Despeckle);
            }
            if (source.BlankPageRemoval != null)
            {
                setting.BlankPageRemoval = ToScanBlankPageRemovalSetting(source.BlankPageRemoval);
            }
            if (source.BookOriginal != null)
            {
                setting.BookOriginal = ToScanBookOriginalSetting(source.BookOriginal);
            }
            if (source.SeparateScan != null)
            {
                setting.SeparateScan = ToScanSeparateSetting(source.SeparateScan);
            }
            if (source.OriginalTypeSetting != null)
            {
                setting.OriginalType = ToScanOriginalTypeSetting(source.OriginalTypeSetting);
            }
            if (source.BackgroundRemovalSetting != null)
            {
                setting.BackgroundRemoval = ToScanBackgroundRemovalSetting(source.BackgroundRemovalSetting);
            }
            if (source.DensitySetting != null)
            {
                setting.Density = ToScanDensitySetting(source.DensitySetting);
            }

            // Each property of the result comes either from its helper or from the default of
            // IFSC.ScanSetting. Nothing from an earlier call carries over.
            return setting;
        }

        #endregion Convert from IF
    }
}
