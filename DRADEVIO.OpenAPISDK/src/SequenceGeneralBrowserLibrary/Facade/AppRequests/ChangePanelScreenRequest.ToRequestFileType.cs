/*
 * Converts a scan file-type setting from the panel library into the FileTypeSetting node of a
 * change-screen request. Every enum choice is stored as the decimal text of its integer value, and
 * every on/off flag is converted through OAPConvert. Each section's Visible, AllowEdit and GrayOut
 * flags are collapsed into a single Protect code. A section's list of selectable options is built
 * only when that section is visible. The PDF-only sections are filled only when the default file
 * type is PDF or CompactPDF, while the page and OCR sections are filled for every file type.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    public abstract partial class ChangePanelScreenRequest : GeneralBrowserAppRequest
    {
        #region メソッド
        #region 変換処理

        /// <summary>
        /// Builds a new FileTypeSetting from source and returns it; source itself is not modified.
        /// The nested source objects used without a check are Selectable, PageSetting and Ocr. In
        /// the PDF case, ScanPdfEncryption, Signature, OutlinePdf, PdfViewMode, PdfWebOptimization,
        /// SearchablePDF and PDFDocumentProperties are also read. Each of these must be non-null,
        /// or a NullReferenceException is raised partway through conversion and no result is
        /// returned.
        /// </summary>
        private static FileTypeSetting ToFileTypeSetting(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting source)
        {
            // Only the top-level argument is checked here, so a null source fails immediately with
            // a named parameter instead of a NullReferenceException from the first property read.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The target is filled field by field below. A member that a branch does not assign
            // keeps whatever value the FileTypeSetting constructor gives it.
            FileTypeSetting target = new FileTypeSetting();
            // This is the first use of the Protect mapping that is repeated for every section.
            // Visible false gives InvisibleOn, and AllowEdit and GrayOut are then ignored. Visible
            // with AllowEdit gives AllowChange. Visible without AllowEdit gives GrayOut if GrayOut
            // is set, and PressProtect otherwise. Example: Visible=true, AllowEdit=false,
            // GrayOut=true gives the text of (int)PressProtectType.GrayOut.
            if (source.Visible)
            {
                // AllowEdit is tested before GrayOut, so a source with both AllowEdit and GrayOut
                // true still yields AllowChange. GrayOut only matters once editing is not allowed.
                if (source.AllowEdit)
                {
                    target.Protect = ((int)PressProtectType.AllowChange).ToString();
                }
                else
                {
                    // This inner test picks between the two locked codes. GrayOut true gives the
                    // GrayOut code, and GrayOut false falls through to PressProtect.
                    if (source.GrayOut)
                    {
                        target.Protect = ((int)PressProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        target.Protect = ((int)PressProtectType.PressProtect).ToString();
                    }
                }
                // The selection item and its list are created only inside the visible branch. A
                // visible section with no Selectable flag set therefore still carries an empty,
                // non-null FileTypeList. An invisible section gets no selection item from this
                // method at all.
                target.FileTypeSelectionItem = new FileTypeSelectionItem();
                target.FileTypeSelectionItem.FileTypeList = new FileTypeList();
                // Codes are appended in the order of these tests: CompactPDF, JPEG, PDF, TIFF,
                // PPTX, Docx, Xlsx, XPS, CompactXPS. The list's order follows this sequence, not
                // the enum's numeric order. Each flag is tested once, so no code is added twice.
                if (source.Selectable.CompactPdf)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.CompactPDF).ToString());
                }
                if (source.Selectable.Jpeg)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.JPEG).ToString());
                }
                if (source.Selectable.Pdf)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.PDF).ToString());
                }
                if (source.Selectable.Tiff)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.TIFF).ToString());
                }
                if (source.Selectable.PPTX)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.PPTX).ToString());
                }
                if (source.Selectable.Docx)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Docx).ToString());
                }
                if (source.Selectable.Xlsx)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.Xlsx).ToString());
                }
                if (source.Selectable.Xps)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.XPS).ToString());
                }
                if (source.Selectable.CompactXps)
                {
                    target.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.CompactXPS).ToString());
                }
            }
            else
            {
                // The invisible case writes only the Protect code and adds no selectable file
                // types. The default value below is still written, so a hidden section carries a
                // value.
                target.Protect = ((int)PressProtectType.InvisibleOn).ToString();
            }
            // The default file type is written regardless of visibility. It is the same value the
            // later PDF and OCR tests read through source.Default, so the sections built below
            // always match this value.
            target.Value = ((int)source.Default).ToString();

            // The page setting is created for every file type, unlike the PDF sections. Its Value
            // is the integer text of the default page mode.
            target.PageSetting = new PageSetting();
            target.PageSetting.Value = ((int)source.PageSetting.Default).ToString();
            // A separation number is sent only when the default page mode is Custom. Example:
            // Default=Custom with SeparationNumber 5 writes "5". Any other mode leaves
            // SeparationNumber unassigned, even if the source holds a number.
            if (source.PageSetting.Default == ScanPageSettingType.Custom)
            {
                target.PageSetting.SeparationNumber = source.PageSetting.SeparationNumber.ToString();
            }
            // The page setting applies the same four-way Protect mapping as the file type, but no
            // selectable-option list is built for it in either branch.
            if (source.PageSetting.Visible)
            {
                if (source.PageSetting.AllowEdit)
                {
                    target.PageSetting.Protect = ((int)PressProtectType.AllowChange).ToString();
                }
                else
                {
                    if (source.PageSetting.GrayOut)
                    {
                        target.PageSetting.Protect = ((int)PressProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        target.PageSetting.Protect = ((int)PressProtectType.PressProtect).ToString();
                    }
                }
            }
            else
            {
                target.PageSetting.Protect = ((int)PressProtectType.InvisibleOn).ToString();
            }

            // Only a PDF or CompactPDF default enters this block. Example: Default=JPEG skips it
            // entirely, so PdfEncryption, Signature, OutlinePdf, PdfViewModeSetting,
            // PdfWebOptimization, SearchablePDF and PDFDocumentProperties are not assigned. The
            // OCR section after the block is still built.
            if (source.Default == ScanFileType.PDF || source.Default == ScanFileType.CompactPDF)
            {
                // The encryption node is created as soon as the default is a PDF type. Its Protect
                // code is set whether or not encryption is turned on.
                target.PdfEncryption = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.PdfEncryption();
                // Protect is derived from source.ScanPdfEncryption's flags. The on/off value
                // further down is read from the separate top-level flag source.PdfEncryption.
                if (source.ScanPdfEncryption.Visible)
                {
                    if (source.ScanPdfEncryption.AllowEdit)
                    {
                        target.PdfEncryption.Protect = ((int)PressProtectType.AllowChange).ToString();
                    }
                    else
                    {
                        if (source.ScanPdfEncryption.GrayOut)
                        {
                            target.PdfEncryption.Protect = ((int)PressProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            target.PdfEncryption.Protect = ((int)PressProtectType.PressProtect).ToString();
                        }
                    }
                }
                else
                {
                    target.PdfEncryption.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                }
                // This value goes through OAPConvert.OFFON, whereas the other sections use
                // OAPConvert.ONOFF. The test below compares against "2", not the "1" used
                // elsewhere. Only that exact string unlocks the nested encryption settings; any
                // other result leaves all six sub-settings unassigned.
                target.PdfEncryption.Value = OAPConvert.OFFON(source.PdfEncryption);
                if (target.PdfEncryption.Value == "2")
                {
                    // Six sub-settings are built inside this gate in a fixed sequence: encryption
                    // level, printing permission, change permission, extraction, encryption target
                    // and encryption type. Each sub-setting is written independently of the
                    // others.
                    target.PdfEncryption.EncryptionLevelSetting = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.EncryptionLevelSetting();
                    // The encryption level's default is written before the visibility test, so a
                    // hidden level still sends a chosen value.
                    target.PdfEncryption.EncryptionLevelSetting.Value = ((int)source.ScanPdfEncryption.EncryptionLevelSetting.Default).ToString();
                    if (source.ScanPdfEncryption.EncryptionLevelSetting.Visible)
                    {
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit)
                        {
                            target.PdfEncryption.EncryptionLevelSetting.Protect = ((int)PressProtectType.AllowChange).ToString();
                        }
                        else
                        {
                            if (source.ScanPdfEncryption.EncryptionLevelSetting.GrayOut)
                            {
                                target.PdfEncryption.EncryptionLevelSetting.Protect = ((int)PressProtectType.GrayOut).ToString();
                            }
                            else
                            {
                                target.PdfEncryption.EncryptionLevelSetting.Protect = ((int)PressProtectType.PressProtect).ToString();
                            }
                        }
                        // The list of selectable encryption levels exists only when the level
                        // setting is visible, mirroring the file-type list. It stays empty if none
                        // of the three flags is set.
                        target.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem = new EncryptionLevelSelectionItem();
                        target.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList = new EncryptionLevelList();
                        // The levels are appended as HighLevel1, HighLevel2, LowLevel, one entry
                        // per true flag.
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1)
                        {
                            target.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)ScanEncryptionLevelSettingType.HighLevel1).ToString());
                        }
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2)
                        {
                            target.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)ScanEncryptionLevelSettingType.HighLevel2).ToString());
                        }
                        if (source.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel)
                        {
                            target.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.Add(((int)ScanEncryptionLevelSettingType.LowLevel).ToString());
                        }
                    }
                    else
                    {
                        // A hidden encryption level gets InvisibleOn and no selection item, though
                        // its Value was already assigned above.
                        target.PdfEncryption.EncryptionLevelSetting.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                    }
                    // The printing permission follows the same shape: the default is written
                    // first, then Protect, then the option list if visible.
                    target.PdfEncryption.PrintingAllowedLevelSetting = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.PrintingAllowedLevelSetting();
                    target.PdfEncryption.PrintingAllowedLevelSetting.Value = ((int)source.ScanPdfEncryption.PrintingAllowedLevelSetting.Default).ToString();
                    if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible)
                    {
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit)
                        {
                            target.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)PressProtectType.AllowChange).ToString();
                        }
                        else
                        {
                            if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut)
                            {
                                target.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)PressProtectType.GrayOut).ToString();
                            }
                            else
                            {
                                target.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)PressProtectType.PressProtect).ToString();
                            }
                        }
                        target.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem = new PrintingAllowedLevelSelectionItem();
                        target.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList = new PrintingAllowedLevelList();
                        // The printing options are appended in the order Allow, DoNotAllow,
                        // LowResolution. Example: only DoNotAllow and LowResolution set gives a
                        // two-entry list in that order.
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow)
                        {
                            target.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)ScanPrintingAllowedLevelSettingType.Allow).ToString());
                        }
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow)
                        {
                            target.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)ScanPrintingAllowedLevelSettingType.DoNotAllow).ToString());
                        }
                        if (source.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution)
                        {
                            target.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.Add(((int)ScanPrintingAllowedLevelSettingType.LowResolution).ToString());
                        }
                    }
                    else
                    {
                        target.PdfEncryption.PrintingAllowedLevelSetting.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                    }
                    // The source member is ChangePermissionLevel while the target member is
                    // ChangePermissionLevelSetting. Default, Visible, AllowEdit, GrayOut and
                    // Selectable are all read from that source member.
                    target.PdfEncryption.ChangePermissionLevelSetting = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ChangePermissionLevelSetting();
                    target.PdfEncryption.ChangePermissionLevelSetting.Value = ((int)source.ScanPdfEncryption.ChangePermissionLevel.Default).ToString();
                    if (source.ScanPdfEncryption.ChangePermissionLevel.Visible)
                    {
                        if (source.ScanPdfEncryption.ChangePermissionLevel.AllowEdit)
                        {
                            target.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)PressProtectType.AllowChange).ToString();
                        }
                        else
                        {
                            if (source.ScanPdfEncryption.ChangePermissionLevel.GrayOut)
                            {
                                target.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)PressProtectType.GrayOut).ToString();
                            }
                            else
                            {
                                target.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)PressProtectType.PressProtect).ToString();
                            }
                        }
                        target.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem = new ChangePermissionLevelSelectionItem();
                        target.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList = new ChangePermissionLevelList();
                        // Up to six permission codes are appended in the order Commenting,
                        // DoNotAllow, FormField, PageExtract, PageInsert, PageLayout. Each one
                        // depends only on its own Selectable flag.
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting)
                        {
                            target.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ScanChangePermissionLevelSettingType.Commenting).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow)
                        {
                            target.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ScanChangePermissionLevelSettingType.DoNotAllow).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField)
                        {
                            target.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ScanChangePermissionLevelSettingType.FormField).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract)
                        {
                            target.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ScanChangePermissionLevelSettingType.PageExtract).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert)
                        {
                            target.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ScanChangePermissionLevelSettingType.PageInsert).ToString());
                        }
                        if (source.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout)
                        {
                            target.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.Add(((int)ScanChangePermissionLevelSettingType.PageLayout).ToString());
                        }
                    }
                    else
                    {
                        // As with the other encryption sub-settings, hiding this one suppresses
                        // its option list but not its Value.
                        target.PdfEncryption.ChangePermissionLevelSetting.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                    }
                    // Extraction carries only a Value and a Protect code. No selectable-option
                    // list is built even when it is visible.
                    target.PdfEncryption.Extraction = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.Extraction();
                    target.PdfEncryption.Extraction.Value = ((int)source.ScanPdfEncryption.Extraction.Default).ToString();
                    if (source.ScanPdfEncryption.Extraction.Visible)
                    {
                        if (source.ScanPdfEncryption.Extraction.AllowEdit)
                        {
                            target.PdfEncryption.Extraction.Protect = ((int)PressProtectType.AllowChange).ToString();
                        }
                        else
                        {
                            if (source.ScanPdfEncryption.Extraction.GrayOut)
                            {
                                target.PdfEncryption.Extraction.Protect = ((int)PressProtectType.GrayOut).ToString();
                            }
                            else
                            {
                                target.PdfEncryption.Extraction.Protect = ((int)PressProtectType.PressProtect).ToString();
                            }
                        }
                    }
                    else
                    {
                        target.PdfEncryption.Extraction.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                    }
                    // The encryption target is handled like extraction, with a default value and a
                    // Protect code only.
                    target.PdfEncryption.EncryptionTarget = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.EncryptionTarget();
                    target.PdfEncryption.EncryptionTarget.Value = ((int)source.ScanPdfEncryption.EncryptionTarget.Default).ToString();
                    if (source.ScanPdfEncryption.EncryptionTarget.Visible)
                    {
                        if (source.ScanPdfEncryption.EncryptionTarget.AllowEdit)
                        {
                            target.PdfEncryption.EncryptionTarget.Protect = ((int)PressProtectType.AllowChange).ToString();
                        }
                        else
                        {
                            if (source.ScanPdfEncryption.EncryptionTarget.GrayOut)
                            {
                                target.PdfEncryption.EncryptionTarget.Protect = ((int)PressProtectType.GrayOut).ToString();
                            }
                            else
                            {
                                target.PdfEncryption.EncryptionTarget.Protect = ((int)PressProtectType.PressProtect).ToString();
                            }
                        }
                    }
                    else
                    {
                        target.PdfEncryption.EncryptionTarget.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                    }
                    // The encryption type node holds a Password child. Both password strings are
                    // copied from ScanEncryptionPassword as they are, before and regardless of the
                    // visibility test.
                    target.PdfEncryption.EncryptionType = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.EncryptionType();
                    target.PdfEncryption.EncryptionType.Password = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.Password();
                    target.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword = source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword;
                    target.PdfEncryption.EncryptionType.Password.EncryptedPassword = source.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword;
                    // The Protect code for the encryption type comes from the EncryptionType
                    // flags. It does not affect the password values already written above.
                    if (source.ScanPdfEncryption.EncryptionType.Visible)
                    {
                        if (source.ScanPdfEncryption.EncryptionType.AllowEdit)
                        {
                            target.PdfEncryption.EncryptionType.Protect = ((int)PressProtectType.AllowChange).ToString();
                        }
                        else
                        {
                            if (source.ScanPdfEncryption.EncryptionType.GrayOut)
                            {
                                target.PdfEncryption.EncryptionType.Protect = ((int)PressProtectType.GrayOut).ToString();
                            }
                            else
                            {
                                target.PdfEncryption.EncryptionType.Protect = ((int)PressProtectType.PressProtect).ToString();
                            }
                        }
                    }
                    else
                    {
                        target.PdfEncryption.EncryptionType.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                    }
                }
                // The signature section sits outside the encryption gate but inside the PDF-type
                // gate. It is therefore built for every PDF or CompactPDF default, whether or not
                // encryption is on.
                target.Signature = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.Signature();
                target.Signature.Value = OAPConvert.ONOFF(source.Signature.Enable);
                // The signature type is sent only when ONOFF turns Enable into "1". Otherwise Type
                // is left unassigned, even if the source holds a type.
                if (target.Signature.Value == "1")
                {
                    target.Signature.Type = ((int)source.Signature.SignatureType).ToString();
                }
                if (source.Signature.Visible)
                {
                    if (source.Signature.AllowEdit)
                    {
                        target.Signature.Protect = ((int)PressProtectType.AllowChange).ToString();
                    }
                    else
                    {
                        if (source.Signature.GrayOut)
                        {
                            target.Signature.Protect = ((int)PressProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            target.Signature.Protect = ((int)PressProtectType.PressProtect).ToString();
                        }
                    }
                    target.Signature.SignatureSelectionItem = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.SignatureSelectionItem();
                    target.Signature.SignatureSelectionItem.SignatureList = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.SignatureList();
                    // The signature algorithms are listed in the order SHA1 then SHA256. The list
                    // exists only for a visible signature section.
                    if (source.Signature.Selectable.SHA1)
                    {
                        target.Signature.SignatureSelectionItem.SignatureList.Add(((int)ScanSignatureType.SHA1).ToString());
                    }
                    if (source.Signature.Selectable.SHA256)
                    {
                        target.Signature.SignatureSelectionItem.SignatureList.Add(((int)ScanSignatureType.SHA256).ToString());
                    }
                }
                else
                {
                    target.Signature.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                }
                // The outline option has just an on/off value and a Protect code, with no option
                // list.
                target.OutlinePdf = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.OutlinePdf();
                target.OutlinePdf.Value = OAPConvert.ONOFF(source.OutlinePdf.Enable);
                if (source.OutlinePdf.Visible)
                {
                    if (source.OutlinePdf.AllowEdit)
                    {
                        target.OutlinePdf.Protect = ((int)PressProtectType.AllowChange).ToString();
                    }
                    else
                    {
                        if (source.OutlinePdf.GrayOut)
                        {
                            target.OutlinePdf.Protect = ((int)PressProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            target.OutlinePdf.Protect = ((int)PressProtectType.PressProtect).ToString();
                        }
                    }
                }
                else
                {
                    target.OutlinePdf.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                }
                // The view-mode value is the on/off conversion of PdfViewMode.Default. It is a
                // boolean switch, unlike the enum defaults used by the file type and page
                // settings.
                target.PdfViewModeSetting = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.PdfViewModeSetting();
                target.PdfViewModeSetting.Value = OAPConvert.ONOFF(source.PdfViewMode.Default);
                // The concrete view mode is written only when the switch converts to "1". Example:
                // Default=false leaves ViewMode unassigned.
                if (target.PdfViewModeSetting.Value == "1")
                {
                    target.PdfViewModeSetting.ViewMode = ((int)source.PdfViewMode.PdfViewMode).ToString();
                }
                if (source.PdfViewMode.Visible)
                {
                    if (source.PdfViewMode.AllowEdit)
                    {
                        target.PdfViewModeSetting.Protect = ((int)PressProtectType.AllowChange).ToString();
                    }
                    else
                    {
                        if (source.PdfViewMode.GrayOut)
                        {
                            target.PdfViewModeSetting.Protect = ((int)PressProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            target.PdfViewModeSetting.Protect = ((int)PressProtectType.PressProtect).ToString();
                        }
                    }
                    target.PdfViewModeSetting.PdfViewModeSelectionItem = new PdfViewModeSelectionItem();
                    target.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList = new PdfViewModeList();
                    // The selectable view modes are appended as PdfOrA_1a then PDFOrA_1b, each
                    // only if its flag is true.
                    if (source.PdfViewMode.Selectable.PdfOrA_1a)
                    {
                        target.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.Add(((int)ScanPdfViewModeType.PdfOrA_1a).ToString());
                    }
                    if (source.PdfViewMode.Selectable.PDFOrA_1b)
                    {
                        target.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.Add(((int)ScanPdfViewModeType.PDFOrA_1b).ToString());
                    }
                }
                else
                {
                    target.PdfViewModeSetting.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                }
                // Web optimization carries an on/off value from its Default flag and a Protect
                // code, with no option list.
                target.PdfWebOptimization = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.PdfWebOptimization();
                target.PdfWebOptimization.Value = OAPConvert.ONOFF(source.PdfWebOptimization.Default);
                if (source.PdfWebOptimization.Visible)
                {
                    if (source.PdfWebOptimization.AllowEdit)
                    {
                        target.PdfWebOptimization.Protect = ((int)PressProtectType.AllowChange).ToString();
                    }
                    else
                    {
                        if (source.PdfWebOptimization.GrayOut)
                        {
                            target.PdfWebOptimization.Protect = ((int)PressProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            target.PdfWebOptimization.Protect = ((int)PressProtectType.PressProtect).ToString();
                        }
                    }
                }
                else
                {
                    target.PdfWebOptimization.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                }
                // The searchable-PDF value comes from Enable. Its three detail fields are filled
                // only in the "1" case below.
                target.SearchablePDF = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.SearchablePDF();
                target.SearchablePDF.Value = OAPConvert.ONOFF(source.SearchablePDF.Enable);
                // When the value is "1", document-name extraction and rotation adjustment are
                // converted as on/off flags, and the language choice is written as enum integer
                // text. When it is not "1", all three are left unassigned.
                if (target.SearchablePDF.Value == "1")
                {
                    target.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                    target.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                    target.SearchablePDF.LanguageSelection = ((int)source.SearchablePDF.LanguageSelection).ToString();
                }
                if (source.SearchablePDF.Visible)
                {
                    if (source.SearchablePDF.AllowEdit)
                    {
                        target.SearchablePDF.Protect = ((int)PressProtectType.AllowChange).ToString();
                    }
                    else
                    {
                        if (source.SearchablePDF.GrayOut)
                        {
                            target.SearchablePDF.Protect = ((int)PressProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            target.SearchablePDF.Protect = ((int)PressProtectType.PressProtect).ToString();
                        }
                    }
                    // The language list for searchable PDF is created only in the visible branch.
                    // It stays empty when no language flag is set.
                    target.SearchablePDF.SearchablePDFSelectionItem = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.SearchablePDFSelectionItem();
                    target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.SearchablePDFList();
                    // Each language code is appended once, in the order of these tests. This is
                    // the same order the OCR language list uses further down, so both lists come
                    // out aligned for the same flags.
                    if (source.SearchablePDF.LanguageSelectable.Bulgarian)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Bulgarian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Catalan)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Catalan).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.China_Simplified)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.China_Simplified).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Croatia)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Croatia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Czech)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Czech).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Danish)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Danish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Dutch)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Dutch).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.English)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.English).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Estonian)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Estonian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Finland)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Finland).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.French)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.French).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.German)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.German).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Greece)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Greece).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Guangdong_Traditional)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Guangdong_Traditional).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Hungary)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Hungary).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Italian)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Italian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Japanese)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Japanese).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Korea)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Korea).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.LatvianOrLettish)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.LatvianOrLettish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Lithuanian)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Lithuanian).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Norway)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Norway).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Poland)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Poland).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Portugal)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Portugal).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Romania)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Romania).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Russia)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Russia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Slovak)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Slovak).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Slovenia)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Slovenia).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Spanish)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Spanish).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Sweden)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Sweden).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Turkey)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Turkey).ToString());
                    }
                    if (source.SearchablePDF.LanguageSelectable.Ukraine)
                    {
                        target.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.Add(((int)ScanLanguageType.Ukraine).ToString());
                    }
                }
                else
                {
                    target.SearchablePDF.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                }
                // The document properties are copied for every PDF-type default. The four text
                // properties are copied as is, and FileNameSetToTitle is converted as an on/off
                // flag.
                target.PDFDocumentProperties = new SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.PDFDocumentProperties();
                target.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                target.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                target.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                target.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                target.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                // Visibility and edit flags here affect only the Protect code. The property values
                // above are written in every case.
                if (source.PDFDocumentProperties.Visible)
                {
                    if (source.PDFDocumentProperties.AllowEdit)
                    {
                        target.PDFDocumentProperties.Protect = ((int)PressProtectType.AllowChange).ToString();
                    }
                    else
                    {
                        if (source.PDFDocumentProperties.GrayOut)
                        {
                            target.PDFDocumentProperties.Protect = ((int)PressProtectType.GrayOut).ToString();
                        }
                        else
                        {
                            target.PDFDocumentProperties.Protect = ((int)PressProtectType.PressProtect).ToString();
                        }
                    }
                }
                else
                {
                    target.PDFDocumentProperties.Protect = ((int)PressProtectType.InvisibleOn).ToString();
                }
            }
            // The OCR section is built for every file type, outside the PDF block. Its value is
            // the on/off conversion of Ocr.Enable.
            target.OcrSetting = new OcrSetting();
            target.OcrSetting.Value = OAPConvert.ONOFF(source.Ocr.Enable);
            // The OCR output method is sent only when OCR converts to "1". Otherwise OutputMethod,
            // AdjustRotation and LanguageSelection are all left unassigned.
            if (target.OcrSetting.Value == "1")
            {
                target.OcrSetting.OutputMethod = ((int)source.Ocr.OutputMethod).ToString();
                // Rotation adjustment and language choice are added only when the default is PPTX,
                // Docx or Xlsx. Example: OCR on with Default=PDF writes just OutputMethod, while
                // Default=Docx writes all three fields.
                if (source.Default == ScanFileType.PPTX || source.Default == ScanFileType.Docx || source.Default == ScanFileType.Xlsx)
                {
                    target.OcrSetting.AdjustRotation = OAPConvert.ONOFF(source.Ocr.AdjustRotation);
                    target.OcrSetting.LanguageSelection = ((int)source.Ocr.LanguageSelection).ToString();
                }
            }
            // The same Protect mapping applies to OCR. A visible OCR section gets both a language
            // list and an output-method list.
            if (source.Ocr.Visible)
            {
                if (source.Ocr.AllowEdit)
                {
                    target.OcrSetting.Protect = ((int)PressProtectType.AllowChange).ToString();
                }
                else
                {
                    if (source.Ocr.GrayOut)
                    {
                        target.OcrSetting.Protect = ((int)PressProtectType.GrayOut).ToString();
                    }
                    else
                    {
                        target.OcrSetting.Protect = ((int)PressProtectType.PressProtect).ToString();
                    }
                }
                // The option lists sit four levels deep: the selection item, then OcrList, then
                // OcrSettingDetails, then the two lists. Every level is created here, so the
                // language and output-method lists are non-null even when empty.
                target.OcrSetting.OcrSelectionItem = new OcrSelectionItem();
                target.OcrSetting.OcrSelectionItem.OcrList = new OcrList();
                target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails = new OcrSettingDetails();
                target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList = new LanguageSelectionList();
                // The language codes follow the same sequence as the searchable-PDF list. The
                // flags, however, come from Ocr.LanguageSelectable, so the two lists can differ in
                // content.
                if (source.Ocr.LanguageSelectable.Bulgarian)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Bulgarian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Catalan)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Catalan).ToString());
                }
                if (source.Ocr.LanguageSelectable.China_Simplified)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.China_Simplified).ToString());
                }
                if (source.Ocr.LanguageSelectable.Croatia)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Croatia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Czech)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Czech).ToString());
                }
                if (source.Ocr.LanguageSelectable.Danish)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Danish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Dutch)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Dutch).ToString());
                }
                if (source.Ocr.LanguageSelectable.English)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.English).ToString());
                }
                if (source.Ocr.LanguageSelectable.Estonian)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Estonian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Finland)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Finland).ToString());
                }
                if (source.Ocr.LanguageSelectable.French)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.French).ToString());
                }
                if (source.Ocr.LanguageSelectable.German)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.German).ToString());
                }
                if (source.Ocr.LanguageSelectable.Greece)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Greece).ToString());
                }
                if (source.Ocr.LanguageSelectable.Guangdong_Traditional)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Guangdong_Traditional).ToString());
                }
                if (source.Ocr.LanguageSelectable.Hungary)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Hungary).ToString());
                }
                if (source.Ocr.LanguageSelectable.Italian)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Italian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Japanese)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Japanese).ToString());
                }
                if (source.Ocr.LanguageSelectable.Korea)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Korea).ToString());
                }
                if (source.Ocr.LanguageSelectable.LatvianOrLettish)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.LatvianOrLettish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Lithuanian)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Lithuanian).ToString());
                }
                if (source.Ocr.LanguageSelectable.Norway)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Norway).ToString());
                }
                if (source.Ocr.LanguageSelectable.Poland)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Poland).ToString());
                }
                if (source.Ocr.LanguageSelectable.Portugal)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Portugal).ToString());
                }
                if (source.Ocr.LanguageSelectable.Romania)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Romania).ToString());
                }
                if (source.Ocr.LanguageSelectable.Russia)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Russia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Slovak)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Slovak).ToString());
                }
                if (source.Ocr.LanguageSelectable.Slovenia)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Slovenia).ToString());
                }
                if (source.Ocr.LanguageSelectable.Spanish)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Spanish).ToString());
                }
                if (source.Ocr.LanguageSelectable.Sweden)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Sweden).ToString());
                }
                if (source.Ocr.LanguageSelectable.Turkey)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Turkey).ToString());
                }
                if (source.Ocr.LanguageSelectable.Ukraine)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.Add(((int)ScanLanguageType.Ukraine).ToString());
                }
                // The output-method list shares OcrSettingDetails with the language list. Methods
                // are appended as ImagePriority, TextPriority, ImageAndText, TextOnly.
                target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList = new OutputMethodList();
                if (source.Ocr.OutputMethodSelectable.ImagePriority)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)ScanOcrOutputMethodType.ImagePriority).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.TextPriority)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)ScanOcrOutputMethodType.TextPriority).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.ImageAndText)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)ScanOcrOutputMethodType.ImageAndText).ToString());
                }
                if (source.Ocr.OutputMethodSelectable.TextOnly)
                {
                    target.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.Add(((int)ScanOcrOutputMethodType.TextOnly).ToString());
                }
            }
            else
            {
                // A hidden OCR section gets InvisibleOn and no selection item. Its on/off value
                // and any detail fields written above are still sent.
                target.OcrSetting.Protect = ((int)PressProtectType.InvisibleOn).ToString();
            }
            // The result combines the file type, page and OCR sections, which are filled for every
            // input, with the PDF sections, which are filled only for PDF or CompactPDF defaults.
            return target;
        }
        #endregion
        #endregion
    }
}
