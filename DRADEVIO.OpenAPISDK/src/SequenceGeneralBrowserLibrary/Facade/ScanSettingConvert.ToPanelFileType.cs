/*
 * Converts a scan file-type setting whose fields are numeric or on/off strings
 * (KMBean.FileTypeSetting) into the panel-side SPBean.ScanFileTypeSetting. The single private
 * static method walks the source one section at a time: file type, page setting, PDF encryption
 * and its sub-settings, signature, outline PDF, PDF view mode, web optimization, searchable PDF,
 * document properties and OCR. A section is read only when its source node is not null, so an
 * absent node leaves the matching target members as the newly constructed object holds them. Most
 * sections repeat one pattern: clear the selectable flags, parse the default with an enum
 * fallback, map the Protect code to AllowEdit/Visible/GrayOut, then turn on one flag per code in
 * the selection list. Any non-numeric Protect or list code makes Int32.Parse throw, so the whole
 * conversion fails and no partial result is returned.
 */
using System;
using KMBean = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS;
using SPBean = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// BEAN変換用クラス
    /// </summary>
    internal partial class ScanSettingConvert
    {
        /// <summary>
        /// ScanFileTypeSetting → ScanFileTypeSetting 変換（public static可）
        /// </summary>
        /// <param name="source">変換元</param>
        /// <returns>変換結果</returns>
        private static SPBean.ScanFileTypeSetting ToScanFileTypeSetting(KMBean.FileTypeSetting source)
        {
            // A null source is rejected here with ArgumentNullException. Every later read
            // dereferences source without its own check, so this guard turns a null argument into
            // a named exception rather than a NullReferenceException at the first member access.
            if (source == null)
                throw new ArgumentNullException("source");

            // The result is filled in place and returned at the end. Nested members such as
            // Selectable, PageSetting, ScanPdfEncryption, Signature, SearchablePDF and Ocr are
            // written straight through ret without being created here, so the conversion depends
            // on a fresh ScanFileTypeSetting already holding those sub-objects.
            SPBean.ScanFileTypeSetting ret = new SPBean.ScanFileTypeSetting();

            // Selectable
            ret.Selectable.CompactPdf = false;
            // The nine file-type flags are cleared unconditionally, before the selection list is
            // even checked. A source with no FileTypeSelectionItem, no FileTypeList or an
            // ArraySize of "0" therefore yields a target in which no file type is selectable. The
            // clearing has to run before the loop further down; moving it after that loop would
            // wipe the flags the loop turns on.
            ret.Selectable.Pdf = false;
            ret.Selectable.Jpeg = false;
            ret.Selectable.Tiff = false;
            ret.Selectable.PPTX = false;
            ret.Selectable.Docx = false;
            ret.Selectable.Xlsx = false;
            ret.Selectable.CompactXps = false;
            ret.Selectable.Xps = false;

            // Protect is a numeric string. When it is null, AllowEdit, Visible and GrayOut keep
            // whatever values the new object was constructed with; nothing here forces them to a
            // known state.
            if (source.Protect != null)
            {
                // Int32.Parse throws FormatException for text such as "x" and OverflowException
                // for numbers outside the Int32 range, which ends the whole conversion. A number
                // outside 1 to 4, such as "0" or "5", matches no case and leaves all three flags
                // untouched. The same four-case table is repeated for every Protect field in this
                // method, each time aimed at a different target object.
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 hides the control: AllowEdit and Visible both become false. GrayOut
                    // is not written in this case, so it keeps its constructed value.
                    case 1: //編集可／表示しない
                        {
                            // AllowEdit is false for codes 1, 2 and 3 and true only for code 4,
                            // whatever the Japanese case labels say.
                            ret.AllowEdit = false;
                            ret.Visible = false;
                            break;
                        }
                    // Code 2 keeps the control visible, AllowEdit false, and explicitly clears
                    // GrayOut so an earlier greyed-out state cannot carry over.
                    case 2: //編集可／表示させ操作不可
                        {
                            ret.AllowEdit = false;
                            ret.Visible = true;
                            ret.GrayOut = false;
                            break;
                        }
                    // Code 3 is identical to code 2 except that GrayOut is set to true. For
                    // example, Protect "3" yields AllowEdit false, Visible true, GrayOut true.
                    case 3: //編集可／グレーアウト
                        {
                            ret.AllowEdit = false;
                            ret.Visible = true;
                            ret.GrayOut = true;
                            break;
                        }
                    // Code 4 is the only Protect code that sets AllowEdit to true. Like code 1 it
                    // does not write GrayOut, so the constructed value of GrayOut stays in effect.
                    case 4: //編集不可／グレーアウト
                        {
                            ret.AllowEdit = true;
                            ret.Visible = true;
                            break;
                        }
                }
            }

            // The default file type changes only when Value is present; a null Value leaves
            // ret.Default as constructed. Examples: "abc" fails TryParse and becomes
            // ScanFileType.Default; a number that parses but names no ScanFileType member also
            // becomes Default; a number that names a member is cast through unchanged.
            if (source.Value != null)
            {
                int d;
                // TryParse is used here instead of Parse, so a malformed default never throws; it
                // falls to the else branch below.
                if (Int32.TryParse(source.Value, out d))
                {
                    // Enum.IsDefined guards the cast because a C# cast from int to an enum accepts
                    // any integer, even one with no named member. Without this check an undeclared
                    // number would be stored as an unnamed enum value.
                    if (!Enum.IsDefined(typeof(ScanFileType), d))
                    {
                        ret.Default = ScanFileType.Default;
                    }
                    else
                    {
                        ret.Default = (ScanFileType)d;
                    }
                }
                else
                {
                    // Reached when Value is present but not an integer, for example "" or "1.5".
                    // The result is the same as for an undeclared number.
                    ret.Default = ScanFileType.Default;
                }
            }

            // ArraySize is compared as a string, so only the exact text "0" skips the loop. A null
            // ArraySize, " 0" or "00" still enters it. All three parts of this condition must hold
            // before FileType is enumerated.
            if (source.FileTypeSelectionItem != null && source.FileTypeSelectionItem.FileTypeList != null && source.FileTypeSelectionItem.FileTypeList.ArraySize != "0")
            {
                // Each entry is a numeric string that turns on exactly one flag. Codes with no
                // case, such as 5, 6 or 7, are skipped without error, and a repeated code just
                // sets the same flag again. Example: entries "1" and "3" leave Pdf and Jpeg true
                // and the other seven flags false from the clearing above.
                foreach (string type in source.FileTypeSelectionItem.FileTypeList.FileType)
                {

                    // Case order in this switch has no effect, because each case writes only its
                    // own flag. A non-numeric entry throws from Int32.Parse and aborts the
                    // conversion, so flags already set for earlier entries are lost with the
                    // result object.
                    switch (Int32.Parse(type))
                    {
                        // Code 2 is CompactPdf while code 1 is plain Pdf; the codes are not in the
                        // same order as the flags were cleared above.
                        case 2: //CompactPDF
                            {
                                ret.Selectable.CompactPdf = true;
                                break;
                            }
                        case 3: //JPEG
                            {
                                ret.Selectable.Jpeg = true;
                                break;
                            }
                        case 1: //PDF
                            {
                                ret.Selectable.Pdf = true;
                                break;
                            }
                        case 4: //TIFF
                            {
                                ret.Selectable.Tiff = true;
                                break;
                            }
                        // Codes 8, 9 and 10 select the PPTX, Docx and Xlsx outputs respectively.
                        case 8: //PPTX
                            {
                                ret.Selectable.PPTX = true;
                                break;
                            }
                        case 9: //Docx
                            {
                                ret.Selectable.Docx = true;
                                break;
                            }
                        case 10: //Xlsx
                            {
                                ret.Selectable.Xlsx = true;
                                break;
                            }
                        // Code 12 is CompactXps and code 11 is Xps, so the compact variant again
                        // takes the neighbouring code, here the higher one.
                        case 12: //CompactXPS
                            {
                                ret.Selectable.CompactXps = true;
                                break;
                            }
                        case 11: //XPS
                            {
                                ret.Selectable.Xps = true;
                                break;
                            }
                    }
                }
            }
            // PageSetting follows the common pattern but has no selection list, so there are no
            // flags to clear. Its default, SeparationNumber and Protect are each handled only when
            // present, independently of one another.
            if (source.PageSetting != null)
            {
                if (source.PageSetting.Value != null)
                {
                    int d;
                    // Same TryParse plus Enum.IsDefined fallback as the file-type default,
                    // targeting ScanPageSettingType. Non-numeric or undeclared numbers become
                    // ScanPageSettingType.Default.
                    if (Int32.TryParse(source.PageSetting.Value, out d))
                    {
                        if (!Enum.IsDefined(typeof(ScanPageSettingType), d))
                        {
                            ret.PageSetting.Default = ScanPageSettingType.Default;
                        }
                        else
                        {
                            ret.PageSetting.Default = (ScanPageSettingType)d;
                        }
                    }
                    else
                    {
                        ret.PageSetting.Default = ScanPageSettingType.Default;
                    }
                }
                // SeparationNumber is parsed with Int32.Parse rather than TryParse and with no
                // range check. "abc" throws and ends the conversion, while any integer, including
                // "0" or "-3", is copied as is.
                if (source.PageSetting.SeparationNumber != null)
                {
                    ret.PageSetting.SeparationNumber = Int32.Parse(source.PageSetting.SeparationNumber);
                }
                // Applies the same Protect table to ret.PageSetting; it is independent of the
                // top-level Protect, so the page setting can be hidden while the file-type control
                // stays visible.
                if (source.PageSetting.Protect != null)
                {
                    switch (Int32.Parse(source.PageSetting.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.PageSetting.AllowEdit = false;
                                ret.PageSetting.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.PageSetting.AllowEdit = false;
                                ret.PageSetting.Visible = true;
                                ret.PageSetting.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.PageSetting.AllowEdit = false;
                                ret.PageSetting.Visible = true;
                                ret.PageSetting.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.PageSetting.AllowEdit = true;
                                ret.PageSetting.Visible = true;
                                break;
                            }
                    }
                }
            }

            // The PDF encryption block writes to two places: the on/off value goes to
            // ret.PdfEncryption, while every sub-setting goes under ret.ScanPdfEncryption. Each
            // sub-node (EncryptionLevelSetting, PrintingAllowedLevelSetting, Extraction,
            // EncryptionTarget, ChangePermissionLevelSetting, EncryptionType) is null-checked on
            // its own, so any subset of them may be present.
            if (source.PdfEncryption != null)
            {

                if (source.PdfEncryption.Value != null)
                {
                    // This value goes through OAPConvert.OFFON, while the other on/off values in
                    // this method (Signature, OutlinePdf, PDF view mode, web optimization,
                    // searchable PDF, document properties, OCR) go through OAPConvert.ONOFF. When
                    // copying lines between sections, keep the helper that each field already
                    // uses.
                    ret.PdfEncryption = OAPConvert.OFFON(source.PdfEncryption.Value);
                }

                // The Protect of PdfEncryption itself controls the ScanPdfEncryption object as a
                // whole; each encryption sub-setting below has its own separate Protect.
                if (source.PdfEncryption.Protect != null)
                {
                    // Same four-code Protect table, here applied to ret.ScanPdfEncryption. A
                    // non-numeric Protect throws from Int32.Parse.
                    switch (Int32.Parse(source.PdfEncryption.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.ScanPdfEncryption.AllowEdit = false;
                                ret.ScanPdfEncryption.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.ScanPdfEncryption.AllowEdit = false;
                                ret.ScanPdfEncryption.Visible = true;
                                ret.ScanPdfEncryption.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.ScanPdfEncryption.AllowEdit = false;
                                ret.ScanPdfEncryption.Visible = true;
                                ret.ScanPdfEncryption.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.ScanPdfEncryption.AllowEdit = true;
                                ret.ScanPdfEncryption.Visible = true;
                                break;
                            }
                    }
                }

                // The three encryption level flags are cleared only when EncryptionLevelSetting
                // exists. If the node is absent they keep their constructed values, unlike the
                // file-type flags, which are cleared whether or not a list is supplied.
                if (source.PdfEncryption.EncryptionLevelSetting != null)
                {
                    //Selectable
                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1 = false;
                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2 = false;
                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel = false;

                    // Default level: a present Value is parsed with TryParse, checked with
                    // Enum.IsDefined on ScanEncryptionLevelType, and otherwise replaced by
                    // ScanEncryptionLevelType.Default.
                    if (source.PdfEncryption.EncryptionLevelSetting.Value != null)
                    {
                        int d;
                        // As with the other defaults, malformed text never throws here; only
                        // Protect and list codes use the throwing Int32.Parse.
                        if (Int32.TryParse(source.PdfEncryption.EncryptionLevelSetting.Value, out d))
                        {
                            if (!Enum.IsDefined(typeof(ScanEncryptionLevelType), d))
                            {
                                ret.ScanPdfEncryption.EncryptionLevelSetting.Default = ScanEncryptionLevelType.Default;
                            }
                            else
                            {
                                ret.ScanPdfEncryption.EncryptionLevelSetting.Default = (ScanEncryptionLevelType)d;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.EncryptionLevelSetting.Default = ScanEncryptionLevelType.Default;
                        }
                    }

                    // This Protect belongs to the level control only. Protect "3" here greys out
                    // the encryption level while leaving the parent ScanPdfEncryption flags as
                    // they were set above.
                    if (source.PdfEncryption.EncryptionLevelSetting.Protect != null)
                    {
                        // Same four-code table; codes outside 1 to 4 leave the level control's
                        // AllowEdit, Visible and GrayOut untouched.
                        switch (Int32.Parse(source.PdfEncryption.EncryptionLevelSetting.Protect))
                        {
                            case 1: //編集可／表示しない
                                {
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.Visible = false;
                                    break;
                                }
                            case 2: //編集可／表示させ操作不可
                                {
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.GrayOut = false;
                                    break;
                                }
                            case 3: //編集可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.GrayOut = true;
                                    break;
                                }
                            case 4: //編集不可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = true;
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                                    break;
                                }
                        }
                    }

                    // Only the exact string "0" in ArraySize skips the level list; any other
                    // ArraySize, null included, lets EncryptionLevel be enumerated.
                    if (source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem != null && source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList != null && source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.ArraySize != "0")
                    {
                        foreach (string type in source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.EncryptionLevel)
                        {
                            // Codes map 1 to LowLevel, 2 to HighLevel1 and 3 to HighLevel2.
                            // Example: entries "1" and "3" leave LowLevel and HighLevel2 true and
                            // HighLevel1 false; any other number is ignored.
                            switch (Int32.Parse(type))
                            {
                                case 2: //1レベル
                                    {
                                        ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1 = true;
                                        break;
                                    }
                                case 3: //2レベル
                                    {
                                        ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2 = true;
                                        break;
                                    }
                                case 1: //40bit RC4
                                    {
                                        ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel = true;
                                        break;
                                    }
                            }
                        }
                    }
                }

                // Printing permission uses the same layout as the encryption level: three flags
                // cleared only when this node exists, then the default, the Protect code and the
                // selection list.
                if (source.PdfEncryption.PrintingAllowedLevelSetting != null)
                {
                    //Selectable
                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow = false;
                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution = false;
                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow = false;

                    if (source.PdfEncryption.PrintingAllowedLevelSetting.Value != null)
                    {
                        int d;
                        // Non-numeric or undeclared default values fall back to
                        // ScanPrintingAllowedLevelType.Default; a null Value leaves the default as
                        // constructed.
                        if (Int32.TryParse(source.PdfEncryption.PrintingAllowedLevelSetting.Value, out d))
                        {
                            if (!Enum.IsDefined(typeof(ScanPrintingAllowedLevelType), d))
                            {
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = ScanPrintingAllowedLevelType.Default;
                            }
                            else
                            {
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = (ScanPrintingAllowedLevelType)d;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = ScanPrintingAllowedLevelType.Default;
                        }
                    }

                    // Protect for the printing permission control alone, mapped with the same
                    // four-code table.
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.Protect != null)
                    {
                        switch (Int32.Parse(source.PdfEncryption.PrintingAllowedLevelSetting.Protect))
                        {
                            case 1: //編集可／表示しない
                                {
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = false;
                                    break;
                                }
                            case 2: //編集可／表示させ操作不可
                                {
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut = false;
                                    break;
                                }
                            case 3: //編集可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut = true;
                                    break;
                                }
                            case 4: //編集不可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = true;
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                                    break;
                                }
                        }
                    }

                    // Codes map 3 to Allow, 2 to LowResolution and 1 to DoNotAllow, the reverse of
                    // the order the flags are cleared in. Only an ArraySize of exactly "0" skips
                    // the list.
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem != null && source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList != null && source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.ArraySize != "0")
                    {
                        foreach (string type in source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.PrintingAllowedLevel)
                        {
                            // Example: entries "1" and "2" make DoNotAllow and LowResolution
                            // selectable and leave Allow false; "4" or higher matches nothing.
                            switch (Int32.Parse(type))
                            {
                                case 3: //許可する
                                    {
                                        ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow = true;
                                        break;
                                    }
                                case 2: //低解像度のみ
                                    {
                                        ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution = true;
                                        break;
                                    }
                                case 1: //許可しない
                                    {
                                        ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow = true;
                                        break;
                                    }
                            }
                        }
                    }
                }

                // Extraction has a default and a Protect but no selection list, so it has no flags
                // to clear and nothing to enumerate.
                if (source.PdfEncryption.Extraction != null)
                {
                    if (source.PdfEncryption.Extraction.Value != null)
                    {
                        int d;
                        // Non-numeric or undeclared numbers become ScanExtractionType.Default;
                        // declared numbers are cast directly.
                        if (Int32.TryParse(source.PdfEncryption.Extraction.Value, out d))
                        {
                            if (!Enum.IsDefined(typeof(ScanExtractionType), d))
                            {
                                ret.ScanPdfEncryption.Extraction.Default = ScanExtractionType.Default;
                            }
                            else
                            {
                                ret.ScanPdfEncryption.Extraction.Default = (ScanExtractionType)d;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.Extraction.Default = ScanExtractionType.Default;
                        }
                    }
                    // Same four-code Protect table, targeting ret.ScanPdfEncryption.Extraction.
                    if (source.PdfEncryption.Extraction.Protect != null)
                    {
                        switch (Int32.Parse(source.PdfEncryption.Extraction.Protect))
                        {
                            case 1: //編集可／表示しない
                                {
                                    ret.ScanPdfEncryption.Extraction.AllowEdit = false;
                                    ret.ScanPdfEncryption.Extraction.Visible = false;
                                    break;
                                }
                            case 2: //編集可／表示させ操作不可
                                {
                                    ret.ScanPdfEncryption.Extraction.AllowEdit = false;
                                    ret.ScanPdfEncryption.Extraction.Visible = true;
                                    ret.ScanPdfEncryption.Extraction.GrayOut = false;
                                    break;
                                }
                            case 3: //編集可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.Extraction.AllowEdit = false;
                                    ret.ScanPdfEncryption.Extraction.Visible = true;
                                    ret.ScanPdfEncryption.Extraction.GrayOut = true;
                                    break;
                                }
                            case 4: //編集不可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.Extraction.AllowEdit = true;
                                    ret.ScanPdfEncryption.Extraction.Visible = true;
                                    break;
                                }
                        }
                    }
                }
                // EncryptionTarget likewise carries only a default and a Protect, each applied
                // only when its source string is present.
                if (source.PdfEncryption.EncryptionTarget != null)
                {
                    if (source.PdfEncryption.EncryptionTarget.Value != null)
                    {
                        int d;
                        // TryParse plus Enum.IsDefined on ScanEncryptionTargetType; anything else
                        // becomes ScanEncryptionTargetType.Default.
                        if (Int32.TryParse(source.PdfEncryption.EncryptionTarget.Value, out d))
                        {
                            if (!Enum.IsDefined(typeof(ScanEncryptionTargetType), d))
                            {
                                ret.ScanPdfEncryption.EncryptionTarget.Default = ScanEncryptionTargetType.Default;
                            }
                            else
                            {
                                ret.ScanPdfEncryption.EncryptionTarget.Default = (ScanEncryptionTargetType)d;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.EncryptionTarget.Default = ScanEncryptionTargetType.Default;
                        }
                    }

                    // Same four-code Protect table, targeting
                    // ret.ScanPdfEncryption.EncryptionTarget.
                    if (source.PdfEncryption.EncryptionTarget.Protect != null)
                    {
                        switch (Int32.Parse(source.PdfEncryption.EncryptionTarget.Protect))
                        {
                            case 1: //編集可／表示しない
                                {
                                    ret.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionTarget.Visible = false;
                                    break;
                                }
                            case 2: //編集可／表示させ操作不可
                                {
                                    ret.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionTarget.Visible = true;
                                    ret.ScanPdfEncryption.EncryptionTarget.GrayOut = false;
                                    break;
                                }
                            case 3: //編集可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionTarget.Visible = true;
                                    ret.ScanPdfEncryption.EncryptionTarget.GrayOut = true;
                                    break;
                                }
                            case 4: //編集不可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.EncryptionTarget.AllowEdit = true;
                                    ret.ScanPdfEncryption.EncryptionTarget.Visible = true;
                                    break;
                                }
                        }
                    }
                }

                // The source node is named ChangePermissionLevelSetting but is written to
                // ret.ScanPdfEncryption.ChangePermissionLevel. Its six flags are cleared only when
                // the node exists; otherwise they keep their constructed values.
                if (source.PdfEncryption.ChangePermissionLevelSetting != null)
                {
                    //Selectable
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout = false;

                    if (source.PdfEncryption.ChangePermissionLevelSetting.Value != null)
                    {
                        int d;
                        // Non-numeric or undeclared numbers become
                        // ScanChangePermissionLevelType.Default; a null Value leaves the target
                        // default as constructed.
                        if (Int32.TryParse(source.PdfEncryption.ChangePermissionLevelSetting.Value, out d))
                        {
                            if (!Enum.IsDefined(typeof(ScanChangePermissionLevelType), d))
                            {
                                ret.ScanPdfEncryption.ChangePermissionLevel.Default = ScanChangePermissionLevelType.Default;
                            }
                            else
                            {
                                ret.ScanPdfEncryption.ChangePermissionLevel.Default = (ScanChangePermissionLevelType)d;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.ChangePermissionLevel.Default = ScanChangePermissionLevelType.Default;
                        }
                    }

                    // Same four-code Protect table, aimed at the change-permission control.
                    if (source.PdfEncryption.ChangePermissionLevelSetting.Protect != null)
                    {
                        switch (Int32.Parse(source.PdfEncryption.ChangePermissionLevelSetting.Protect))
                        {
                            case 1: //編集可／表示しない
                                {
                                    ret.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Visible = false;
                                    break;
                                }
                            case 2: //編集可／表示させ操作不可
                                {
                                    ret.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                                    ret.ScanPdfEncryption.ChangePermissionLevel.GrayOut = false;
                                    break;
                                }
                            case 3: //編集可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                                    ret.ScanPdfEncryption.ChangePermissionLevel.GrayOut = true;
                                    break;
                                }
                            case 4: //編集不可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = true;
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                                    break;
                                }
                        }
                    }

                    // Only an ArraySize of exactly "0" skips the list. Codes map 1 DoNotAllow, 2
                    // PageInsert, 3 Commenting, 4 PageExtract, 5 FormField, 6 PageLayout; any
                    // other number is ignored.
                    if (source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem != null && source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList != null && source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.ArraySize != "0")
                    {
                        foreach (string type in source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.ChangePermissionLevel)
                        {
                            // Example: entries "1", "4" and "6" make DoNotAllow, PageExtract and
                            // PageLayout selectable and leave Commenting, FormField and PageInsert
                            // false from the clearing above. A non-numeric entry throws.
                            switch (Int32.Parse(type))
                            {
                                case 3: //注釈、フォームへの記入
                                    {
                                        ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting = true;
                                        break;
                                    }
                                case 1: //許可しない
                                    {
                                        ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow = true;
                                        break;
                                    }
                                case 4: //ページの抽出
                                    {
                                        ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract = true;
                                        break;
                                    }
                                case 5: //フォームフィールドへの記入
                                    {
                                        ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField = true;
                                        break;
                                    }
                                case 2: //ページの挿入、削除、回転
                                    {
                                        ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert = true;
                                        break;
                                    }
                                case 6: //ページ編集、フォームフィールドへの記入
                                    {
                                        ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout = true;
                                        break;
                                    }
                            }
                        }
                    }
                }

                // EncryptionType carries two password strings and a Protect code; there is no
                // default and no selection list.
                if (source.PdfEncryption.EncryptionType != null)
                {
                    if (source.PdfEncryption.EncryptionType.Password != null)
                    {
                        // Each password is copied by plain assignment with no parsing or checks. A
                        // null field leaves the target password as constructed, while an empty
                        // string is copied over it.
                        if (source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword != null)
                        {
                            ret.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword = source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword;
                        }
                        if (source.PdfEncryption.EncryptionType.Password.EncryptedPassword != null)
                        {
                            ret.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword = source.PdfEncryption.EncryptionType.Password.EncryptedPassword;
                        }
                    }
                    // Same four-code Protect table, controlling the encryption type control under
                    // ScanPdfEncryption.
                    if (source.PdfEncryption.EncryptionType.Protect != null)
                    {
                        switch (Int32.Parse(source.PdfEncryption.EncryptionType.Protect))
                        {
                            case 1: //編集可／表示しない
                                {
                                    ret.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionType.Visible = false;
                                    break;
                                }
                            case 2: //編集可／表示させ操作不可
                                {
                                    ret.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionType.Visible = true;
                                    ret.ScanPdfEncryption.EncryptionType.GrayOut = false;
                                    break;
                                }
                            case 3: //編集可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                                    ret.ScanPdfEncryption.EncryptionType.Visible = true;
                                    ret.ScanPdfEncryption.EncryptionType.GrayOut = true;
                                    break;
                                }
                            case 4: //編集不可／グレーアウト
                                {
                                    ret.ScanPdfEncryption.EncryptionType.AllowEdit = true;
                                    ret.ScanPdfEncryption.EncryptionType.Visible = true;
                                    break;
                                }
                        }
                    }
                }

            }

            // Signature clears its two hash flags only when the Signature node exists. It then
            // converts Value to Enable, Type to SignatureType, maps Protect, and fills the flags
            // from SignatureList.
            if (source.Signature != null)
            {
                //Selectable
                ret.Signature.Selectable.SHA1 = false;
                ret.Signature.Selectable.SHA256 = false;

                if (source.Signature.Value != null)
                {
                    // Value only switches the signature on or off through ONOFF; which hash is
                    // used comes from Type below, not from this field.
                    ret.Signature.Enable = OAPConvert.ONOFF(source.Signature.Value);
                }

                if (source.Signature.Type != null)
                {
                    int d;
                    // Type is parsed like the other defaults: "x" or an undeclared number becomes
                    // ScanSignatureType.Default, and a declared number is cast directly.
                    if (Int32.TryParse(source.Signature.Type, out d))
                    {
                        if (!Enum.IsDefined(typeof(ScanSignatureType), d))
                        {
                            ret.Signature.SignatureType = ScanSignatureType.Default;
                        }
                        else
                        {
                            ret.Signature.SignatureType = (ScanSignatureType)d;
                        }
                    }
                    else
                    {
                        ret.Signature.SignatureType = ScanSignatureType.Default;
                    }
                }

                // Same four-code Protect table, applied to ret.Signature.
                if (source.Signature.Protect != null)
                {
                    switch (Int32.Parse(source.Signature.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.Signature.AllowEdit = false;
                                ret.Signature.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.Signature.AllowEdit = false;
                                ret.Signature.Visible = true;
                                ret.Signature.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.Signature.AllowEdit = false;
                                ret.Signature.Visible = true;
                                ret.Signature.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.Signature.AllowEdit = true;
                                ret.Signature.Visible = true;
                                break;
                            }
                    }

                }

                // Only an ArraySize of exactly "0" skips the list. Codes map 1 to SHA1 and 2 to
                // SHA256; for example a single entry "2" leaves only SHA256 selectable, and "3"
                // matches nothing.
                if (source.Signature.SignatureSelectionItem != null && source.Signature.SignatureSelectionItem.SignatureList != null && source.Signature.SignatureSelectionItem.SignatureList.ArraySize != "0")
                {
                    foreach (string type in source.Signature.SignatureSelectionItem.SignatureList.SignatureType)
                    {
                        switch (Int32.Parse(type))
                        {
                            case 1: //SHA1
                                {
                                    ret.Signature.Selectable.SHA1 = true;
                                    break;
                                }
                            case 2: //SHA256
                                {
                                    ret.Signature.Selectable.SHA256 = true;
                                    break;
                                }
                        }
                    }
                }

            }


            // OutlinePdf has only an on/off value and a Protect code; there is no selectable list
            // to clear.
            if (source.OutlinePdf != null)
            {

                if (source.OutlinePdf.Value != null)
                {
                    // ONOFF converts the source string into Enable; a null Value leaves Enable as
                    // constructed.
                    ret.OutlinePdf.Enable = OAPConvert.ONOFF(source.OutlinePdf.Value);
                }

                if (source.OutlinePdf.Protect != null)
                {
                    // Same four-code Protect table, applied to ret.OutlinePdf.
                    switch (Int32.Parse(source.OutlinePdf.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.OutlinePdf.AllowEdit = false;
                                ret.OutlinePdf.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.OutlinePdf.AllowEdit = false;
                                ret.OutlinePdf.Visible = true;
                                ret.OutlinePdf.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.OutlinePdf.AllowEdit = false;
                                ret.OutlinePdf.Visible = true;
                                ret.OutlinePdf.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.OutlinePdf.AllowEdit = true;
                                ret.OutlinePdf.Visible = true;
                                break;
                            }
                    }
                }

            }


            // The two view-mode flags are cleared only when PdfViewModeSetting exists. Here Value
            // does not feed an enum: it goes through ONOFF into PdfViewMode.Default, while the
            // numeric ViewMode field fills PdfViewMode.PdfViewMode.
            if (source.PdfViewModeSetting != null)
            {
                //Selectable
                ret.PdfViewMode.Selectable.PdfOrA_1a = false;
                ret.PdfViewMode.Selectable.PDFOrA_1b = false;

                if (source.PdfViewModeSetting.Value != null)
                {
                    ret.PdfViewMode.Default = OAPConvert.ONOFF(source.PdfViewModeSetting.Value);
                }

                if (source.PdfViewModeSetting.ViewMode != null)
                {
                    int d;
                    // ViewMode uses the TryParse plus Enum.IsDefined fallback, so malformed or
                    // undeclared values become ScanPdfViewModeType.Default.
                    if (Int32.TryParse(source.PdfViewModeSetting.ViewMode, out d))
                    {
                        if (!Enum.IsDefined(typeof(ScanPdfViewModeType), d))
                        {
                            ret.PdfViewMode.PdfViewMode = ScanPdfViewModeType.Default;
                        }
                        else
                        {
                            ret.PdfViewMode.PdfViewMode = (ScanPdfViewModeType)d;
                        }
                    }
                    else
                    {
                        ret.PdfViewMode.PdfViewMode = ScanPdfViewModeType.Default;
                    }
                }


                // Same four-code Protect table, applied to ret.PdfViewMode.
                if (source.PdfViewModeSetting.Protect != null)
                {
                    switch (Int32.Parse(source.PdfViewModeSetting.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.PdfViewMode.AllowEdit = false;
                                ret.PdfViewMode.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.PdfViewMode.AllowEdit = false;
                                ret.PdfViewMode.Visible = true;
                                ret.PdfViewMode.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.PdfViewMode.AllowEdit = false;
                                ret.PdfViewMode.Visible = true;
                                ret.PdfViewMode.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.PdfViewMode.AllowEdit = true;
                                ret.PdfViewMode.Visible = true;
                                break;
                            }
                    }
                }
                // Only an ArraySize of exactly "0" skips the list. Code 1 sets PdfOrA_1a and code
                // 2 sets PDFOrA_1b; other numbers are ignored.
                if (source.PdfViewModeSetting.PdfViewModeSelectionItem != null && source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList != null && source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.ArraySize != "0")
                {
                    foreach (string type in source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.PdfViewMode)
                    {
                        switch (Int32.Parse(type))
                        {
                            case 1: //PDFバージョン1.4
                                {
                                    ret.PdfViewMode.Selectable.PdfOrA_1a = true;
                                    break;
                                }
                            case 2: //PDF/A-1b
                                {
                                    ret.PdfViewMode.Selectable.PDFOrA_1b = true;
                                    break;
                                }
                        }
                    }
                }

            }


            // Web optimization has only an on/off value, converted through ONOFF into
            // PdfWebOptimization.Default, and a Protect code.
            if (source.PdfWebOptimization != null)
            {

                if (source.PdfWebOptimization.Value != null)
                {
                    ret.PdfWebOptimization.Default = OAPConvert.ONOFF(source.PdfWebOptimization.Value);
                }

                if (source.PdfWebOptimization.Protect != null)
                {
                    // Same four-code Protect table, applied to ret.PdfWebOptimization.
                    switch (Int32.Parse(source.PdfWebOptimization.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.PdfWebOptimization.AllowEdit = false;
                                ret.PdfWebOptimization.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.PdfWebOptimization.AllowEdit = false;
                                ret.PdfWebOptimization.Visible = true;
                                ret.PdfWebOptimization.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.PdfWebOptimization.AllowEdit = false;
                                ret.PdfWebOptimization.Visible = true;
                                ret.PdfWebOptimization.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.PdfWebOptimization.AllowEdit = true;
                                ret.PdfWebOptimization.Visible = true;
                                break;
                            }
                    }
                }

            }


            // Searchable PDF clears thirty-one language flags, but only when the SearchablePDF
            // node exists. The list below uses codes 1 to 31, and each of those codes sets exactly
            // one of these flags.
            if (source.SearchablePDF != null)
            {
                //Selectable
                ret.SearchablePDF.LanguageSelectable.Bulgarian = false;
                ret.SearchablePDF.LanguageSelectable.Catalan = false;
                ret.SearchablePDF.LanguageSelectable.China_Simplified = false;
                ret.SearchablePDF.LanguageSelectable.Croatia = false;
                ret.SearchablePDF.LanguageSelectable.Czech = false;
                ret.SearchablePDF.LanguageSelectable.Danish = false;
                ret.SearchablePDF.LanguageSelectable.Dutch = false;
                ret.SearchablePDF.LanguageSelectable.English = false;
                ret.SearchablePDF.LanguageSelectable.Estonian = false;
                ret.SearchablePDF.LanguageSelectable.Finland = false;
                ret.SearchablePDF.LanguageSelectable.French = false;
                ret.SearchablePDF.LanguageSelectable.German = false;
                ret.SearchablePDF.LanguageSelectable.Greece = false;
                ret.SearchablePDF.LanguageSelectable.Guangdong_Traditional = false;
                ret.SearchablePDF.LanguageSelectable.Hungary = false;
                ret.SearchablePDF.LanguageSelectable.Italian = false;
                ret.SearchablePDF.LanguageSelectable.Japanese = false;
                ret.SearchablePDF.LanguageSelectable.Korea = false;
                ret.SearchablePDF.LanguageSelectable.LatvianOrLettish = false;
                ret.SearchablePDF.LanguageSelectable.Lithuanian = false;
                ret.SearchablePDF.LanguageSelectable.Norway = false;
                ret.SearchablePDF.LanguageSelectable.Poland = false;
                ret.SearchablePDF.LanguageSelectable.Portugal = false;
                ret.SearchablePDF.LanguageSelectable.Romania = false;
                ret.SearchablePDF.LanguageSelectable.Russia = false;
                ret.SearchablePDF.LanguageSelectable.Slovak = false;
                ret.SearchablePDF.LanguageSelectable.Slovenia = false;
                ret.SearchablePDF.LanguageSelectable.Spanish = false;
                ret.SearchablePDF.LanguageSelectable.Sweden = false;
                ret.SearchablePDF.LanguageSelectable.Turkey = false;
                ret.SearchablePDF.LanguageSelectable.Ukraine = false;


                // Value, AdjustRotation and DocumentNameAutoExtraction are three independent
                // on/off strings, each converted through ONOFF only when present.
                if (source.SearchablePDF.Value != null)
                {
                    ret.SearchablePDF.Enable = OAPConvert.ONOFF(source.SearchablePDF.Value);
                }

                if (source.SearchablePDF.AdjustRotation != null)
                {
                    ret.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                }

                if (source.SearchablePDF.DocumentNameAutoExtraction != null)
                {
                    ret.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                }

                if (source.SearchablePDF.LanguageSelection != null)
                {
                    // Unlike the OCR language at the end of this method, this value is cast
                    // straight from Int32.Parse with no Enum.IsDefined check and no fallback. Any
                    // integer, even one with no named ScanLanguageSelectionType member, is stored
                    // as is, and non-numeric text throws.
                    ret.SearchablePDF.LanguageSelection = (ScanLanguageSelectionType)Int32.Parse(source.SearchablePDF.LanguageSelection);
                }

                // Same four-code Protect table, applied to ret.SearchablePDF.
                if (source.SearchablePDF.Protect != null)
                {
                    switch (Int32.Parse(source.SearchablePDF.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.SearchablePDF.AllowEdit = false;
                                ret.SearchablePDF.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.SearchablePDF.AllowEdit = false;
                                ret.SearchablePDF.Visible = true;
                                ret.SearchablePDF.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.SearchablePDF.AllowEdit = false;
                                ret.SearchablePDF.Visible = true;
                                ret.SearchablePDF.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.SearchablePDF.AllowEdit = true;
                                ret.SearchablePDF.Visible = true;
                                break;
                            }
                    }
                }


                // Only an ArraySize of exactly "0" skips the list; the entries come from the
                // LanguageSelection array of SearchablePDFList. Example: entries "1" and "2" make
                // Japanese and English selectable and leave the other twenty-nine flags false.
                if (source.SearchablePDF.SearchablePDFSelectionItem != null && source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList != null && source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.ArraySize != "0")
                {
                    foreach (string type in source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.LanguageSelection)
                    {
                        // The cases follow alphabetical flag order, not numeric order, but each
                        // code from 1 to 31 appears exactly once, so every in-range code sets one
                        // flag and anything outside that range is ignored.
                        switch (Int32.Parse(type))
                        {
                            case 30: //ブルガリア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Bulgarian = true;
                                    break;
                                }
                            case 23: //カタロニア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Catalan = true;
                                    break;
                                }
                            case 7: //簡体字中国語
                                {
                                    ret.SearchablePDF.LanguageSelectable.China_Simplified = true;
                                    break;
                                }
                            case 31: //クロアチア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Croatia = true;
                                    break;
                                }
                            case 18: //チェコ語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Czech = true;
                                    break;
                                }
                            case 11: //デンマーク語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Danish = true;
                                    break;
                                }
                            case 10: //オランダ語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Dutch = true;
                                    break;
                                }
                            // Code 2 is English; codes 1 to 6 cover Japanese, English, French,
                            // Italian, German and Spanish, as the cases below show.
                            case 2: //英語
                                {
                                    ret.SearchablePDF.LanguageSelectable.English = true;
                                    break;
                                }
                            case 25: //エストニア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Estonian = true;
                                    break;
                                }
                            case 14: //フィンランド語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Finland = true;
                                    break;
                                }
                            case 3: //フランス語
                                {
                                    ret.SearchablePDF.LanguageSelectable.French = true;
                                    break;
                                }
                            case 5: //ドイツ語
                                {
                                    ret.SearchablePDF.LanguageSelectable.German = true;
                                    break;
                                }
                            case 17: //ギリシャ語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Greece = true;
                                    break;
                                }
                            // Code 8 sets Guangdong_Traditional while code 7 sets
                            // China_Simplified.
                            case 8: //繁体字中国語(広東)
                                {
                                    ret.SearchablePDF.LanguageSelectable.Guangdong_Traditional = true;
                                    break;
                                }
                            case 20: //ハンガリー語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Hungary = true;
                                    break;
                                }
                            case 4: //イタリア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Italian = true;
                                    break;
                                }
                            case 1: //日本語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Japanese = true;
                                    break;
                                }
                            case 9: //朝鮮語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Korea = true;
                                    break;
                                }
                            // Code 26 maps to the single flag LatvianOrLettish.
                            case 26: //ラトビア語またはレトニア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.LatvianOrLettish = true;
                                    break;
                                }
                            case 24: //リトアニア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Lithuanian = true;
                                    break;
                                }
                            case 12: //ノルウェー語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Norway = true;
                                    break;
                                }
                            case 19: //ポーランド語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Poland = true;
                                    break;
                                }
                            case 15: //ポルトガル語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Portugal = true;
                                    break;
                                }
                            case 28: //ルーマニア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Romania = true;
                                    break;
                                }
                            case 22: //ロシア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Russia = true;
                                    break;
                                }
                            case 21: //スロバキア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Slovak = true;
                                    break;
                                }
                            case 27: //スロベニア語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Slovenia = true;
                                    break;
                                }
                            case 6: //スペイン語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Spanish = true;
                                    break;
                                }
                            case 13: //スウェーデン語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Sweden = true;
                                    break;
                                }
                            case 16: //トルコ語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Turkey = true;
                                    break;
                                }
                            case 29: //ウクライナ語
                                {
                                    ret.SearchablePDF.LanguageSelectable.Ukraine = true;
                                    break;
                                }
                        }
                    }
                }

            }


            // Document properties copy four free-text strings as they are when non-null, convert
            // FileNameSetToTitle through ONOFF, and map a Protect code; there is no selectable
            // list.
            if (source.PDFDocumentProperties != null)
            {

                if (source.PDFDocumentProperties.CreatedBy != null)
                {
                    // Strings are copied by assignment without trimming or length checks; a null
                    // source field leaves the target value as constructed, while an empty string
                    // overwrites it.
                    ret.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                }
                if (source.PDFDocumentProperties.FileNameSetToTitle != null)
                {
                    // FileNameSetToTitle is the only non-text field here and goes through ONOFF
                    // like the other on/off values.
                    ret.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                }
                if (source.PDFDocumentProperties.Keyword != null)
                {
                    ret.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                }
                if (source.PDFDocumentProperties.SubTitle != null)
                {
                    ret.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                }
                if (source.PDFDocumentProperties.Title != null)
                {
                    ret.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                }

                // Same four-code Protect table, applied to ret.PDFDocumentProperties.
                if (source.PDFDocumentProperties.Protect != null)
                {
                    switch (Int32.Parse(source.PDFDocumentProperties.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.PDFDocumentProperties.AllowEdit = false;
                                ret.PDFDocumentProperties.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.PDFDocumentProperties.AllowEdit = false;
                                ret.PDFDocumentProperties.Visible = true;
                                ret.PDFDocumentProperties.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.PDFDocumentProperties.AllowEdit = false;
                                ret.PDFDocumentProperties.Visible = true;
                                ret.PDFDocumentProperties.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.PDFDocumentProperties.AllowEdit = true;
                                ret.PDFDocumentProperties.Visible = true;
                                break;
                            }
                    }
                }
            }

            // OCR clears thirty-one language flags and four output-method flags, only when
            // OcrSetting exists. Both groups are refilled below from the lists under
            // OcrSettingDetails, so the clearing must come before those loops.
            if (source.OcrSetting != null)
            {
                //Selectable
                ret.Ocr.LanguageSelectable.Bulgarian = false;
                ret.Ocr.LanguageSelectable.Catalan = false;
                ret.Ocr.LanguageSelectable.China_Simplified = false;
                ret.Ocr.LanguageSelectable.Croatia = false;
                ret.Ocr.LanguageSelectable.Czech = false;
                ret.Ocr.LanguageSelectable.Danish = false;
                ret.Ocr.LanguageSelectable.Dutch = false;
                ret.Ocr.LanguageSelectable.English = false;
                ret.Ocr.LanguageSelectable.Estonian = false;
                ret.Ocr.LanguageSelectable.Finland = false;
                ret.Ocr.LanguageSelectable.French = false;
                ret.Ocr.LanguageSelectable.German = false;
                ret.Ocr.LanguageSelectable.Greece = false;
                ret.Ocr.LanguageSelectable.Guangdong_Traditional = false;
                ret.Ocr.LanguageSelectable.Hungary = false;
                ret.Ocr.LanguageSelectable.Italian = false;
                ret.Ocr.LanguageSelectable.Japanese = false;
                ret.Ocr.LanguageSelectable.Korea = false;
                ret.Ocr.LanguageSelectable.LatvianOrLettish = false;
                ret.Ocr.LanguageSelectable.Lithuanian = false;
                ret.Ocr.LanguageSelectable.Norway = false;
                ret.Ocr.LanguageSelectable.Poland = false;
                ret.Ocr.LanguageSelectable.Portugal = false;
                ret.Ocr.LanguageSelectable.Romania = false;
                ret.Ocr.LanguageSelectable.Russia = false;
                ret.Ocr.LanguageSelectable.Slovak = false;
                ret.Ocr.LanguageSelectable.Slovenia = false;
                ret.Ocr.LanguageSelectable.Spanish = false;
                ret.Ocr.LanguageSelectable.Sweden = false;
                ret.Ocr.LanguageSelectable.Turkey = false;
                ret.Ocr.LanguageSelectable.Ukraine = false;
                ret.Ocr.OutputMethodSelectable.ImageAndText = false;
                ret.Ocr.OutputMethodSelectable.ImagePriority = false;
                ret.Ocr.OutputMethodSelectable.TextOnly = false;
                ret.Ocr.OutputMethodSelectable.TextPriority = false;

                // Value and AdjustRotation are independent on/off strings, each converted through
                // ONOFF only when present.
                if (source.OcrSetting.Value != null)
                {
                    ret.Ocr.Enable = OAPConvert.ONOFF(source.OcrSetting.Value);
                }

                if (source.OcrSetting.AdjustRotation != null)
                {
                    ret.Ocr.AdjustRotation = OAPConvert.ONOFF(source.OcrSetting.AdjustRotation);
                }

                // OutputMethod default: non-numeric or undeclared numbers become
                // ScanOcrOutputMethodType.Default; declared numbers are cast directly.
                if (source.OcrSetting.OutputMethod != null)
                {
                    int d;
                    if (Int32.TryParse(source.OcrSetting.OutputMethod, out d))
                    {
                        if (!Enum.IsDefined(typeof(ScanOcrOutputMethodType), d))
                        {
                            ret.Ocr.OutputMethod = ScanOcrOutputMethodType.Default;
                        }
                        else
                        {
                            ret.Ocr.OutputMethod = (ScanOcrOutputMethodType)d;
                        }
                    }
                    else
                    {
                        ret.Ocr.OutputMethod = ScanOcrOutputMethodType.Default;
                    }
                }

                // Unlike SearchablePDF.LanguageSelection above, this language default is guarded:
                // text such as "x" or a number with no named ScanLanguageSelectionType member
                // becomes ScanLanguageSelectionType.Default instead of being stored or throwing.
                if (source.OcrSetting.LanguageSelection != null)
                {
                    int d;
                    if (Int32.TryParse(source.OcrSetting.LanguageSelection, out d))
                    {
                        if (!Enum.IsDefined(typeof(ScanLanguageSelectionType), d))
                        {
                            ret.Ocr.LanguageSelection = ScanLanguageSelectionType.Default;
                        }
                        else
                        {
                            ret.Ocr.LanguageSelection = (ScanLanguageSelectionType)d;
                        }
                    }
                    else
                    {
                        ret.Ocr.LanguageSelection = ScanLanguageSelectionType.Default;
                    }
                }

                // Same four-code Protect table, applied to ret.Ocr.
                if (source.OcrSetting.Protect != null)
                {
                    switch (Int32.Parse(source.OcrSetting.Protect))
                    {
                        case 1: //編集可／表示しない
                            {
                                ret.Ocr.AllowEdit = false;
                                ret.Ocr.Visible = false;
                                break;
                            }
                        case 2: //編集可／表示させ操作不可
                            {
                                ret.Ocr.AllowEdit = false;
                                ret.Ocr.Visible = true;
                                ret.Ocr.GrayOut = false;
                                break;
                            }
                        case 3: //編集可／グレーアウト
                            {
                                ret.Ocr.AllowEdit = false;
                                ret.Ocr.Visible = true;
                                ret.Ocr.GrayOut = true;
                                break;
                            }
                        case 4: //編集不可／グレーアウト
                            {
                                ret.Ocr.AllowEdit = true;
                                ret.Ocr.Visible = true;
                                break;
                            }
                    }

                }

                // OcrSelectionItem, OcrList and OcrSettingDetails must all be present before
                // either list is read. Inside, the language list and the output-method list are
                // checked separately, so a missing language list does not block the output
                // methods.
                if (source.OcrSetting.OcrSelectionItem != null && source.OcrSetting.OcrSelectionItem.OcrList != null && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails != null)
                {
                    // Only an ArraySize of exactly "0" skips the language list; a null list skips
                    // it too.
                    if (source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList != null && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.ArraySize != "0")
                    {
                        foreach (string type in source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.LanguageSelection)
                        {
                            // Uses the same code table as the searchable PDF languages, 1 to 31
                            // with one flag each, but writes to ret.Ocr.LanguageSelectable.
                            // Example: "9" and "22" make Korea and Russia selectable.
                            switch (Int32.Parse(type))
                            {
                                case 30: //ブルガリア語
                                    {
                                        ret.Ocr.LanguageSelectable.Bulgarian = true;
                                        break;
                                    }
                                case 23: //カタロニア語
                                    {
                                        ret.Ocr.LanguageSelectable.Catalan = true;
                                        break;
                                    }
                                case 7: //簡体字中国語
                                    {
                                        ret.Ocr.LanguageSelectable.China_Simplified = true;
                                        break;
                                    }
                                case 31: //クロアチア語
                                    {
                                        ret.Ocr.LanguageSelectable.Croatia = true;
                                        break;
                                    }
                                case 18: //チェコ語
                                    {
                                        ret.Ocr.LanguageSelectable.Czech = true;
                                        break;
                                    }
                                case 11: //デンマーク語
                                    {
                                        ret.Ocr.LanguageSelectable.Danish = true;
                                        break;
                                    }
                                case 10: //オランダ語
                                    {
                                        ret.Ocr.LanguageSelectable.Dutch = true;
                                        break;
                                    }
                                case 2: //英語
                                    {
                                        ret.Ocr.LanguageSelectable.English = true;
                                        break;
                                    }
                                case 25: //エストニア語
                                    {
                                        ret.Ocr.LanguageSelectable.Estonian = true;
                                        break;
                                    }
                                case 14: //フィンランド語
                                    {
                                        ret.Ocr.LanguageSelectable.Finland = true;
                                        break;
                                    }
                                case 3: //フランス語
                                    {
                                        ret.Ocr.LanguageSelectable.French = true;
                                        break;
                                    }
                                case 5: //ドイツ語
                                    {
                                        ret.Ocr.LanguageSelectable.German = true;
                                        break;
                                    }
                                case 17: //ギリシャ語
                                    {
                                        ret.Ocr.LanguageSelectable.Greece = true;
                                        break;
                                    }
                                case 8: //繁体字中国語(広東)
                                    {
                                        ret.Ocr.LanguageSelectable.Guangdong_Traditional = true;
                                        break;
                                    }
                                case 20: //ハンガリー語
                                    {
                                        ret.Ocr.LanguageSelectable.Hungary = true;
                                        break;
                                    }
                                case 4: //イタリア語
                                    {
                                        ret.Ocr.LanguageSelectable.Italian = true;
                                        break;
                                    }
                                case 1: //日本語
                                    {
                                        ret.Ocr.LanguageSelectable.Japanese = true;
                                        break;
                                    }
                                case 9: //朝鮮語
                                    {
                                        ret.Ocr.LanguageSelectable.Korea = true;
                                        break;
                                    }
                                case 26: //ラトビア語またはレトニア語
                                    {
                                        ret.Ocr.LanguageSelectable.LatvianOrLettish = true;
                                        break;
                                    }
                                case 24: //リトアニア語
                                    {
                                        ret.Ocr.LanguageSelectable.Lithuanian = true;
                                        break;
                                    }
                                case 12: //ノルウェー語
                                    {
                                        ret.Ocr.LanguageSelectable.Norway = true;
                                        break;
                                    }
                                case 19: //ポーランド語
                                    {
                                        ret.Ocr.LanguageSelectable.Poland = true;
                                        break;
                                    }
                                case 15: //ポルトガル語
                                    {
                                        ret.Ocr.LanguageSelectable.Portugal = true;
                                        break;
                                    }
                                case 28: //ルーマニア語
                                    {
                                        ret.Ocr.LanguageSelectable.Romania = true;
                                        break;
                                    }
                                case 22: //ロシア語
                                    {
                                        ret.Ocr.LanguageSelectable.Russia = true;
                                        break;
                                    }
                                case 21: //スロバキア語
                                    {
                                        ret.Ocr.LanguageSelectable.Slovak = true;
                                        break;
                                    }
                                case 27: //スロベニア語
                                    {
                                        ret.Ocr.LanguageSelectable.Slovenia = true;
                                        break;
                                    }
                                case 6: //スペイン語
                                    {
                                        ret.Ocr.LanguageSelectable.Spanish = true;
                                        break;
                                    }
                                case 13: //スウェーデン語
                                    {
                                        ret.Ocr.LanguageSelectable.Sweden = true;
                                        break;
                                    }
                                case 16: //トルコ語
                                    {
                                        ret.Ocr.LanguageSelectable.Turkey = true;
                                        break;
                                    }
                                case 29: //ウクライナ語
                                    {
                                        ret.Ocr.LanguageSelectable.Ukraine = true;
                                        break;
                                    }
                            }
                        }
                    }



                    // Only an ArraySize of exactly "0" or a null list skips the output methods.
                    // Codes map 1 TextPriority, 2 ImagePriority, 3 ImageAndText, 4 TextOnly.
                    if (source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList != null && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.ArraySize != "0")
                    {
                        foreach (string type in source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.OutputMethod)
                        {
                            // Example: entries "2" and "4" make ImagePriority and TextOnly
                            // selectable and leave the other two false; numbers above 4 are
                            // ignored, and non-numeric entries throw.
                            switch (Int32.Parse(type))
                            {
                                case 3: //画像＋テキスト
                                    {
                                        ret.Ocr.OutputMethodSelectable.ImageAndText = true;
                                        break;
                                    }
                                case 2: //画像優先
                                    {
                                        ret.Ocr.OutputMethodSelectable.ImagePriority = true;
                                        break;
                                    }
                                case 4: //テキストのみ
                                    {
                                        ret.Ocr.OutputMethodSelectable.TextOnly = true;
                                        break;
                                    }
                                case 1: //テキスト優先
                                    {
                                        ret.Ocr.OutputMethodSelectable.TextPriority = true;
                                        break;
                                    }
                            }
                        }
                    }
                }

            }

            // The returned object reflects only the sections present in source. Anything absent
            // keeps its constructed state, except the nine file-type flags, which are cleared in
            // every call.
            return ret;
        }



    }
}
