/*
 * Converts a scan file-type setting whose every field arrives as a string into a typed
 * ScanFileTypeSetting for the operation panel, covering the file type and its nested PDF
 * encryption, signature, outline, view mode, web optimization, searchable PDF, document properties
 * and OCR sections. Each section is read only when present in the source; an absent section or
 * field leaves the new instance's own starting value. Three patterns repeat throughout: a Protect
 * code becomes AllowEdit/Visible/GrayOut flags, an enum field is parsed with a -1 fallback, and a
 * selection list first clears its Selectable flags and then sets one flag per listed code. Strings
 * go through int.Parse in the Protect, list and some value paths, so a non-numeric string there
 * aborts the whole conversion with an exception.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.Transport;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.ParameterSet;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.SequenceProcess;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AppParam;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.Param;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.RequestExecuteNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.RequestExecuteNS.ResultNS.Params;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.RequestExecuteNS.ResultNS.Results;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.UtilityNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.MessageIF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade.SessionExecuteEngines;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// 操作パネル画面制御実行要求 アプリケーション要求クラス
    /// </summary>
    public abstract partial class ChangePanelScreenRequest : GeneralBrowserAppRequest
    {
        /// <summary>
        /// FileTypeSetting クラスから ScanFileTypeSetting インスタンスを生成します。
        /// </summary>
        /// <param name="source">ソース</param>
        /// <returns>ScanFileTypeSetting インスタンス</returns>
        private static DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting ToScanFileTypeSetting(FileTypeSetting source)
        {
            // A null source has no fields to read, so the method stops here with
            // ArgumentNullException instead of failing on the first member access below.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }


            // The result is built on a fresh instance, and every later step only writes into it,
            // so any field the source omits keeps the value this constructor gives it.
            DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting ret = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanFileTypeSetting();
            // iWork is one scratch integer shared by every TryParse below; each use writes it
            // before reading it, so no value carries over from one section to the next.
            int iWork;
            // All nine file-type flags are cleared before the list is read, and this happens even
            // when the source has no FileTypeSelectionItem, so with no list every file type ends
            // up unselectable rather than keeping the instance's starting flags.
            ret.Selectable.CompactPdf = false;
            ret.Selectable.Pdf = false;
            ret.Selectable.Jpeg = false;
            ret.Selectable.Tiff = false;
            ret.Selectable.PPTX = false;
            ret.Selectable.Docx = false;
            ret.Selectable.Xlsx = false;
            ret.Selectable.CompactXps = false;
            ret.Selectable.Xps = false;
            // Protect
            if (source.Protect != null)
            {
                // int.Parse is used here, not TryParse, so a Protect string such as "abc" or one
                // beyond the int range throws and nothing is returned; a numeric code outside 1 to
                // 4 matches no case and leaves the three flags unchanged.
                switch (int.Parse(source.Protect))
                {
                    // Code 1 turns editing and visibility off and does not touch GrayOut, so
                    // GrayOut keeps whatever value it had.
                    case 1:
                        ret.AllowEdit = false;
                        ret.Visible = false;
                        break;
                    // Code 2 shows the item read-only and explicitly not grayed out; this is the
                    // only non-editable case that stays fully drawn.
                    case 2:
                        ret.AllowEdit = false;
                        ret.Visible = true;
                        ret.GrayOut = false;
                        break;
                    // Code 3 differs from code 2 only in GrayOut, which becomes true, so the item
                    // is visible, locked and drawn grayed.
                    case 3:
                        ret.AllowEdit = false;
                        ret.Visible = true;
                        ret.GrayOut = true;
                        break;
                    // Code 4 is the only editable case; like code 1 it leaves GrayOut untouched,
                    // so a true GrayOut from the instance's start would remain alongside
                    // AllowEdit.
                    case 4:
                        ret.AllowEdit = true;
                        ret.Visible = true;
                        break;
                }
            }
            // Value
            if (source.Value != null)
            {
                // The default file type tolerates bad input: TryParse means a non-numeric Value
                // gives the -1 marker below instead of an exception.
                if (int.TryParse(source.Value, out iWork))
                {
                    // A number that parses but is not a member of ScanFileType is also mapped to
                    // -1, so for example "7" becomes -1 whenever 7 is not a defined ScanFileType
                    // value, and only defined numbers are cast through unchanged.
                    if (!Enum.IsDefined(typeof(ScanFileType), iWork))
                    {
                        // -1 is stored as an out-of-range ScanFileType, one value callers can test
                        // for to tell that the source default was unusable.
                        ret.Default = (ScanFileType)(-1);
                    }
                    else
                    {
                        ret.Default = (ScanFileType)iWork;
                    }
                }
                else
                {
                    // The non-numeric branch produces the same -1 as the undefined-number branch,
                    // so callers cannot tell the two failures apart.
                    ret.Default = (ScanFileType)(-1);
                }
            }
            // FileTypeSelectionItem / FileTypeList
            if (source.FileTypeSelectionItem != null
                && source.FileTypeSelectionItem.FileTypeList != null
                && source.FileTypeSelectionItem.FileTypeList.ArraySize != "0")
            {
                // The list is skipped only when ArraySize is exactly the string "0"; the
                // comparison is textual, so any other text, including null, lets the loop run over
                // FileType.
                foreach (string item in source.FileTypeSelectionItem.FileTypeList.FileType)
                {
                    // Each listed code switches one Selectable flag on; codes not in the switch
                    // are ignored, duplicates just set the same flag again, and the order of the
                    // list has no effect because flags are only ever set to true here. For a list
                    // of "1","3" the result is Pdf and Jpeg true and the other seven false, given
                    // the clearing step above.
                    switch (int.Parse(item))
                    {
                        case 2:
                            ret.Selectable.CompactPdf = true;
                            break;
                        case 3:
                            ret.Selectable.Jpeg = true;
                            break;
                        case 1:
                            ret.Selectable.Pdf = true;
                            break;
                        case 4:
                            ret.Selectable.Tiff = true;
                            break;
                        case 8:
                            ret.Selectable.PPTX = true;
                            break;
                        case 9:
                            ret.Selectable.Docx = true;
                            break;
                        case 10:
                            ret.Selectable.Xlsx = true;
                            break;
                        case 12:
                            ret.Selectable.CompactXps = true;
                            break;
                        case 11:
                            ret.Selectable.Xps = true;
                            break;
                    }
                }
            }
            // PageSetting
            if (source.PageSetting != null)
            {
                // PageSetting / Value
                if (source.PageSetting.Value != null)
                {
                    // The page-setting default follows the same parse rule as the file-type
                    // default: a non-numeric string or a number outside ScanPageSettingType
                    // becomes -1, and a defined number is cast unchanged.
                    if (int.TryParse(source.PageSetting.Value, out iWork))
                    {
                        if (!Enum.IsDefined(typeof(ScanPageSettingType), iWork))
                        {
                            ret.PageSetting.Default = (ScanPageSettingType)(-1);
                        }
                        else
                        {
                            ret.PageSetting.Default = (ScanPageSettingType)iWork;
                        }
                    }
                    else
                    {
                        ret.PageSetting.Default = (ScanPageSettingType)(-1);
                    }
                }
                // PageSetting / SeparationNumber
                if (source.PageSetting.SeparationNumber != null)
                {
                    // SeparationNumber has no fallback: it is parsed with int.Parse and stored as
                    // is, so "abc" throws, while any numeric string, including zero or a negative,
                    // is accepted without a range check.
                    ret.PageSetting.SeparationNumber = int.Parse(source.PageSetting.SeparationNumber);
                }
                // PageSetting / Protect
                if (source.PageSetting.Protect != null)
                {
                    // PageSetting applies the same four Protect codes to its own flags,
                    // independent of the file-type Protect above, so the page setting can be
                    // hidden while the file type stays editable.
                    switch (int.Parse(source.PageSetting.Protect))
                    {
                        case 1:
                            ret.PageSetting.AllowEdit = false;
                            ret.PageSetting.Visible = false;
                            break;
                        case 2:
                            ret.PageSetting.AllowEdit = false;
                            ret.PageSetting.Visible = true;
                            ret.PageSetting.GrayOut = false;
                            break;
                        case 3:
                            ret.PageSetting.AllowEdit = false;
                            ret.PageSetting.Visible = true;
                            ret.PageSetting.GrayOut = true;
                            break;
                        case 4:
                            ret.PageSetting.AllowEdit = true;
                            ret.PageSetting.Visible = true;
                            break;
                    }
                }
            }
            // PdfEncryption
            if (source.PdfEncryption != null)
            {
                // PdfEncryption/Value
                if (source.PdfEncryption.Value != null)
                {
                    // The encryption on/off string is converted by OAPConvert.OFFON and stored
                    // straight into ret.PdfEncryption, the top-level property, not inside
                    // ScanPdfEncryption where the rest of this section is written.
                    ret.PdfEncryption = OAPConvert.OFFON(source.PdfEncryption.Value);
                }

                // PdfEncryption / Protect
                if (source.PdfEncryption.Protect != null)
                {
                    // The PdfEncryption Protect code controls the ScanPdfEncryption flags as a
                    // group; each nested encryption setting below has its own Protect code that is
                    // applied separately and can differ.
                    switch (int.Parse(source.PdfEncryption.Protect))
                    {
                        case 1:
                            ret.ScanPdfEncryption.AllowEdit = false;
                            ret.ScanPdfEncryption.Visible = false;
                            break;
                        case 2:
                            ret.ScanPdfEncryption.AllowEdit = false;
                            ret.ScanPdfEncryption.Visible = true;
                            ret.ScanPdfEncryption.GrayOut = false;
                            break;
                        case 3:
                            ret.ScanPdfEncryption.AllowEdit = false;
                            ret.ScanPdfEncryption.Visible = true;
                            ret.ScanPdfEncryption.GrayOut = true;
                            break;
                        case 4:
                            ret.ScanPdfEncryption.AllowEdit = true;
                            ret.ScanPdfEncryption.Visible = true;
                            break;
                    }
                }
                // EncryptionLevelSetting
                if (source.PdfEncryption.EncryptionLevelSetting != null)
                {
                    // EncryptionLevelSetting / Selectable
                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1 = false;
                    // The three encryption-level flags are cleared only when
                    // EncryptionLevelSetting is present, unlike the file-type flags which are
                    // cleared unconditionally; without this section the level flags keep the
                    // instance's starting values.
                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2 = false;
                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel = false;
                    // EncryptionLevelSetting / Value
                    if (source.PdfEncryption.EncryptionLevelSetting.Value != null)
                    {
                        // The default encryption level is parsed tolerantly: a non-numeric string
                        // or a number outside ScanEncryptionLevelType becomes -1, a defined number
                        // is cast as is.
                        if (int.TryParse(source.PdfEncryption.EncryptionLevelSetting.Value, out iWork))
                        {
                            if (!Enum.IsDefined(typeof(ScanEncryptionLevelType), iWork))
                            {
                                ret.ScanPdfEncryption.EncryptionLevelSetting.Default = (ScanEncryptionLevelType)(-1);
                            }
                            else
                            {
                                ret.ScanPdfEncryption.EncryptionLevelSetting.Default = (ScanEncryptionLevelType)iWork;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.EncryptionLevelSetting.Default = (ScanEncryptionLevelType)(-1);
                        }
                    }
                    // EncryptionLevelSetting / Protect
                    if (source.PdfEncryption.EncryptionLevelSetting.Protect != null)
                    {
                        // The encryption-level Protect code drives only the EncryptionLevelSetting
                        // flags; the same 1 to 4 meanings apply, and other numbers leave them
                        // unchanged.
                        switch (int.Parse(source.PdfEncryption.EncryptionLevelSetting.Protect))
                        {
                            case 1:
                                ret.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionLevelSetting.Visible = false;
                                break;
                            case 2:
                                ret.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                                ret.ScanPdfEncryption.EncryptionLevelSetting.GrayOut = false;
                                break;
                            case 3:
                                ret.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                                ret.ScanPdfEncryption.EncryptionLevelSetting.GrayOut = true;
                                break;
                            case 4:
                                ret.ScanPdfEncryption.EncryptionLevelSetting.AllowEdit = true;
                                ret.ScanPdfEncryption.EncryptionLevelSetting.Visible = true;
                                break;
                        }
                    }
                    // EncryptionLevelSetting / EncryptionLevelSelectionItem / EncryptionLevelList
                    if (source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem != null
                        && source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList != null
                        && source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.ArraySize != "0")
                    {
                        // Listed level codes turn on the matching flag: 1 gives LowLevel, 2 gives
                        // HighLevel1 and 3 gives HighLevel2. A list of "2","3" leaves LowLevel
                        // false and both high levels true; other numbers are ignored, and a
                        // non-numeric entry throws through int.Parse.
                        foreach (string item in source.PdfEncryption.EncryptionLevelSetting.EncryptionLevelSelectionItem.EncryptionLevelList.EncryptionLevel)
                        {
                            switch (int.Parse(item))
                            {
                                case 2:
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel1 = true;
                                    break;
                                case 3:
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.HighLevel2 = true;
                                    break;
                                case 1:
                                    ret.ScanPdfEncryption.EncryptionLevelSetting.Selectable.LowLevel = true;
                                    break;
                            }
                        }
                    }

                }
                // PrintingAllowedLevelSetting
                if (source.PdfEncryption.PrintingAllowedLevelSetting != null)
                {
                    // PrintingAllowedLevelSetting / Selectable
                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow = false;
                    // The printing flags are reset together, only when PrintingAllowedLevelSetting
                    // exists, so that the list below alone decides which printing levels can be
                    // chosen.
                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution = false;
                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow = false;
                    // PrintingAllowedLevelSetting / Value
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.Value != null)
                    {
                        // The default printing level gets the same tolerant parse: a non-numeric
                        // string or a value undefined in ScanPrintingAllowedLevelType is stored as
                        // -1.
                        if (int.TryParse(source.PdfEncryption.PrintingAllowedLevelSetting.Value, out iWork))
                        {
                            if (!Enum.IsDefined(typeof(ScanPrintingAllowedLevelType), iWork))
                            {
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = (ScanPrintingAllowedLevelType)(-1);
                            }
                            else
                            {
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = (ScanPrintingAllowedLevelType)iWork;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Default = (ScanPrintingAllowedLevelType)(-1);
                        }
                    }
                    // PrintingAllowedLevelSetting / Protect
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.Protect != null)
                    {
                        // Printing-level Protect codes are applied to the
                        // PrintingAllowedLevelSetting flags only, with the same four meanings as
                        // every other Protect switch in this method.
                        switch (int.Parse(source.PdfEncryption.PrintingAllowedLevelSetting.Protect))
                        {
                            case 1:
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = false;
                                break;
                            case 2:
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut = false;
                                break;
                            case 3:
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = false;
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.GrayOut = true;
                                break;
                            case 4:
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.AllowEdit = true;
                                ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Visible = true;
                                break;
                        }
                    }
                    // PrintingAllowedLevelSetting / PrintingAllowedLevelSelectionItem / PrintingAllowedLevelList
                    if (source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem != null
                        && source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList != null
                        && source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.ArraySize != "0")
                    {
                        // Printing codes run downward from most to least permissive in the switch:
                        // 3 gives Allow, 2 gives LowResolution and 1 gives DoNotAllow; for example
                        // a list of "1" leaves only DoNotAllow selectable.
                        foreach (string item in source.PdfEncryption.PrintingAllowedLevelSetting.PrintingAllowedLevelSelectionItem.PrintingAllowedLevelList.PrintingAllowedLevel)
                        {
                            switch (int.Parse(item))
                            {
                                case 3:
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.Allow = true;
                                    break;
                                case 2:
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.LowResolution = true;
                                    break;
                                case 1:
                                    ret.ScanPdfEncryption.PrintingAllowedLevelSetting.Selectable.DoNotAllow = true;
                                    break;
                            }
                        }
                    }

                }
                // Extraction
                if (source.PdfEncryption.Extraction != null)
                {
                    // Extraction / Value
                    if (source.PdfEncryption.Extraction.Value != null)
                    {
                        // Extraction has no selection list, only a default and a Protect code; its
                        // default follows the same parse rule with -1 for a non-numeric or
                        // undefined value.
                        if (int.TryParse(source.PdfEncryption.Extraction.Value, out iWork))
                        {
                            if (!Enum.IsDefined(typeof(ScanExtractionType), iWork))
                            {
                                ret.ScanPdfEncryption.Extraction.Default = (ScanExtractionType)(-1);
                            }
                            else
                            {
                                ret.ScanPdfEncryption.Extraction.Default = (ScanExtractionType)iWork;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.Extraction.Default = (ScanExtractionType)(-1);
                        }
                    }
                    // Extraction / Protect
                    if (source.PdfEncryption.Extraction.Protect != null)
                    {
                        // The Extraction Protect code sets the Extraction flags with the usual
                        // four cases, separate from the PdfEncryption group code.
                        switch (int.Parse(source.PdfEncryption.Extraction.Protect))
                        {
                            case 1:
                                ret.ScanPdfEncryption.Extraction.AllowEdit = false;
                                ret.ScanPdfEncryption.Extraction.Visible = false;
                                break;
                            case 2:
                                ret.ScanPdfEncryption.Extraction.AllowEdit = false;
                                ret.ScanPdfEncryption.Extraction.Visible = true;
                                ret.ScanPdfEncryption.Extraction.GrayOut = false;
                                break;
                            case 3:
                                ret.ScanPdfEncryption.Extraction.AllowEdit = false;
                                ret.ScanPdfEncryption.Extraction.Visible = true;
                                ret.ScanPdfEncryption.Extraction.GrayOut = true;
                                break;
                            case 4:
                                ret.ScanPdfEncryption.Extraction.AllowEdit = true;
                                ret.ScanPdfEncryption.Extraction.Visible = true;
                                break;
                        }
                    }
                }
                // EncryptionTarget
                if (source.PdfEncryption.EncryptionTarget != null)
                {
                    // EncryptionTarget / Value
                    if (source.PdfEncryption.EncryptionTarget.Value != null)
                    {
                        // The encryption-target default is parsed the same way: a defined
                        // ScanEncryptionTargetType number is cast, anything else becomes -1.
                        if (int.TryParse(source.PdfEncryption.EncryptionTarget.Value, out iWork))
                        {
                            if (!Enum.IsDefined(typeof(ScanEncryptionTargetType), iWork))
                            {
                                ret.ScanPdfEncryption.EncryptionTarget.Default = (ScanEncryptionTargetType)(-1);
                            }
                            else
                            {
                                ret.ScanPdfEncryption.EncryptionTarget.Default = (ScanEncryptionTargetType)iWork;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.EncryptionTarget.Default = (ScanEncryptionTargetType)(-1);
                        }
                    }
                    // EncryptionTarget / Protect
                    if (source.PdfEncryption.EncryptionTarget.Protect != null)
                    {
                        // EncryptionTarget gets its own Protect flags; like the other settings,
                        // code 1 and code 4 do not change GrayOut.
                        switch (int.Parse(source.PdfEncryption.EncryptionTarget.Protect))
                        {
                            case 1:
                                ret.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionTarget.Visible = false;
                                break;
                            case 2:
                                ret.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionTarget.Visible = true;
                                ret.ScanPdfEncryption.EncryptionTarget.GrayOut = false;
                                break;
                            case 3:
                                ret.ScanPdfEncryption.EncryptionTarget.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionTarget.Visible = true;
                                ret.ScanPdfEncryption.EncryptionTarget.GrayOut = true;
                                break;
                            case 4:
                                ret.ScanPdfEncryption.EncryptionTarget.AllowEdit = true;
                                ret.ScanPdfEncryption.EncryptionTarget.Visible = true;
                                break;
                        }
                    }
                }

                // ChangePermissionLevelSetting
                if (source.PdfEncryption.ChangePermissionLevelSetting != null)
                {
                    // ChangePermissionLevelSetting / Selectable
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting = false;
                    // The source section is named ChangePermissionLevelSetting, but the results go
                    // into ret.ScanPdfEncryption.ChangePermissionLevel; all six permission flags
                    // are cleared here before the list is read.
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert = false;
                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout = false;
                    // ChangePermissionLevelSetting / Value
                    if (source.PdfEncryption.ChangePermissionLevelSetting.Value != null)
                    {
                        // The default permission level becomes -1 when the string is not numeric
                        // or not a defined ScanChangePermissionLevelType value.
                        if (int.TryParse(source.PdfEncryption.ChangePermissionLevelSetting.Value, out iWork))
                        {
                            if (!Enum.IsDefined(typeof(ScanChangePermissionLevelType), iWork))
                            {
                                ret.ScanPdfEncryption.ChangePermissionLevel.Default = (ScanChangePermissionLevelType)(-1);
                            }
                            else
                            {
                                ret.ScanPdfEncryption.ChangePermissionLevel.Default = (ScanChangePermissionLevelType)iWork;
                            }
                        }
                        else
                        {
                            ret.ScanPdfEncryption.ChangePermissionLevel.Default = (ScanChangePermissionLevelType)(-1);
                        }
                    }
                    // ChangePermissionLevelSetting / Protect
                    if (source.PdfEncryption.ChangePermissionLevelSetting.Protect != null)
                    {
                        // The permission-level Protect code controls only the
                        // ChangePermissionLevel flags, with the same four cases as elsewhere.
                        switch (int.Parse(source.PdfEncryption.ChangePermissionLevelSetting.Protect))
                        {
                            case 1:
                                ret.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                                ret.ScanPdfEncryption.ChangePermissionLevel.Visible = false;
                                break;
                            case 2:
                                ret.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                                ret.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                                ret.ScanPdfEncryption.ChangePermissionLevel.GrayOut = false;
                                break;
                            case 3:
                                ret.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = false;
                                ret.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                                ret.ScanPdfEncryption.ChangePermissionLevel.GrayOut = true;
                                break;
                            case 4:
                                ret.ScanPdfEncryption.ChangePermissionLevel.AllowEdit = true;
                                ret.ScanPdfEncryption.ChangePermissionLevel.Visible = true;
                                break;
                        }
                    }
                    // ChangePermissionLevelSetting / ChangePermissionLevelSelectionItem / ChangePermissionLevelList
                    if (source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem != null
                        && source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList != null
                        && source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.ArraySize != "0")
                    {
                        // The permission codes map as 1 to DoNotAllow, 2 to PageInsert, 3 to
                        // Commenting, 4 to PageExtract, 5 to FormField and 6 to PageLayout; with a
                        // list of "1","5" only DoNotAllow and FormField end up true.
                        foreach (string item in source.PdfEncryption.ChangePermissionLevelSetting.ChangePermissionLevelSelectionItem.ChangePermissionLevelList.ChangePermissionLevel)
                        {
                            switch (int.Parse(item))
                            {
                                case 3:
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.Commenting = true;
                                    break;
                                case 1:
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.DoNotAllow = true;
                                    break;
                                case 4:
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageExtract = true;
                                    break;
                                case 5:
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.FormField = true;
                                    break;
                                case 2:
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageInsert = true;
                                    break;
                                case 6:
                                    ret.ScanPdfEncryption.ChangePermissionLevel.Selectable.PageLayout = true;
                                    break;
                            }
                        }
                    }


                }
                // EncryptionType
                if (source.PdfEncryption.EncryptionType != null)
                {
                    // EncryptionType / ScanEncryptionPassword
                    if (source.PdfEncryption.EncryptionType.Password != null)
                    {
                        // Each password string is carried over only when present, so a missing one
                        // leaves the target's existing value rather than setting it to null.
                        if (source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword != null)
                        {
                            // Password strings are assigned unchanged; no parsing or conversion
                            // applies to them, unlike every numeric field in this method.
                            ret.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.DocumentPermissionPassword = source.PdfEncryption.EncryptionType.Password.DocumentPermissionPassword;
                        }
                        if (source.PdfEncryption.EncryptionType.Password.EncryptedPassword != null)
                        {
                            ret.ScanPdfEncryption.EncryptionType.ScanEncryptionPassword.EncryptedPassword = source.PdfEncryption.EncryptionType.Password.EncryptedPassword;
                        }

                    }
                    // EncryptionType / Protect
                    if (source.PdfEncryption.EncryptionType.Protect != null)
                    {
                        // EncryptionType has a Protect code but no value or list, so after the
                        // passwords only its display flags are set here.
                        switch (int.Parse(source.PdfEncryption.EncryptionType.Protect))
                        {
                            case 1:
                                ret.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionType.Visible = false;
                                break;
                            case 2:
                                ret.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionType.Visible = true;
                                ret.ScanPdfEncryption.EncryptionType.GrayOut = false;
                                break;
                            case 3:
                                ret.ScanPdfEncryption.EncryptionType.AllowEdit = false;
                                ret.ScanPdfEncryption.EncryptionType.Visible = true;
                                ret.ScanPdfEncryption.EncryptionType.GrayOut = true;
                                break;
                            case 4:
                                ret.ScanPdfEncryption.EncryptionType.AllowEdit = true;
                                ret.ScanPdfEncryption.EncryptionType.Visible = true;
                                break;
                        }
                    }
                }

            }

            // Signature
            if (source.Signature != null)
            {
                // Signature / Selectable
                ret.Signature.Selectable.SHA1 = false;
                // Both hash flags are cleared whenever the Signature section exists, so only the
                // algorithms named in SignatureList become selectable.
                ret.Signature.Selectable.SHA256 = false;
                // Signature / Value
                if (source.Signature.Value != null)
                {
                    // The signature on/off string goes through OAPConvert.ONOFF into
                    // Signature.Enable.
                    ret.Signature.Enable = OAPConvert.ONOFF(source.Signature.Value);
                }
                // Signature / Type
                if (source.Signature.Type != null)
                {
                    // The signature type is parsed tolerantly and stored in SignatureType; a
                    // non-numeric string or a value not defined in ScanSignatureType becomes -1.
                    if (int.TryParse(source.Signature.Type, out iWork))
                    {
                        if (!Enum.IsDefined(typeof(ScanSignatureType), iWork))
                        {
                            ret.Signature.SignatureType = (ScanSignatureType)(-1);
                        }
                        else
                        {
                            ret.Signature.SignatureType = (ScanSignatureType)iWork;
                        }
                    }
                    else
                    {
                        ret.Signature.SignatureType = (ScanSignatureType)(-1);
                    }
                }
                // Signature / Protect
                if (source.Signature.Protect != null)
                {
                    // The Signature Protect code applies the shared four-case mapping to the
                    // Signature flags.
                    switch (int.Parse(source.Signature.Protect))
                    {
                        case 1:
                            ret.Signature.AllowEdit = false;
                            ret.Signature.Visible = false;
                            break;
                        case 2:
                            ret.Signature.AllowEdit = false;
                            ret.Signature.Visible = true;
                            ret.Signature.GrayOut = false;
                            break;
                        case 3:
                            ret.Signature.AllowEdit = false;
                            ret.Signature.Visible = true;
                            ret.Signature.GrayOut = true;
                            break;
                        case 4:
                            ret.Signature.AllowEdit = true;
                            ret.Signature.Visible = true;
                            break;
                    }
                }
                // Signature / SignatureSelectionItem / SignatureList
                if (source.Signature.SignatureSelectionItem != null
                    && source.Signature.SignatureSelectionItem.SignatureList != null
                    && source.Signature.SignatureSelectionItem.SignatureList.ArraySize != "0")
                {
                    // Signature codes map as 1 to SHA1 and 2 to SHA256; any other number is
                    // ignored, so a list of "2","9" leaves only SHA256 selectable.
                    foreach (string item in source.Signature.SignatureSelectionItem.SignatureList.SignatureType)
                    {
                        switch (int.Parse(item))
                        {
                            case 1:
                                ret.Signature.Selectable.SHA1 = true;
                                break;
                            case 2:
                                ret.Signature.Selectable.SHA256 = true;
                                break;
                        }
                    }
                }
            }

            // OutlineSetting
            if (source.OutlinePdf != null)
            {
                // OutlineSetting / Value
                if (source.OutlinePdf.Value != null)
                {
                    // OutlinePdf has just an on/off value and a Protect code; its value is
                    // converted with OAPConvert.ONOFF into Enable.
                    ret.OutlinePdf.Enable = OAPConvert.ONOFF(source.OutlinePdf.Value);
                }
                // OutlineSetting / Protect
                if (source.OutlinePdf.Protect != null)
                {
                    // The outline Protect code sets the OutlinePdf flags with the same four cases.
                    switch (int.Parse(source.OutlinePdf.Protect))
                    {
                        case 1:
                            ret.OutlinePdf.AllowEdit = false;
                            ret.OutlinePdf.Visible = false;
                            break;
                        case 2:
                            ret.OutlinePdf.AllowEdit = false;
                            ret.OutlinePdf.Visible = true;
                            ret.OutlinePdf.GrayOut = false;
                            break;
                        case 3:
                            ret.OutlinePdf.AllowEdit = false;
                            ret.OutlinePdf.Visible = true;
                            ret.OutlinePdf.GrayOut = true;
                            break;
                        case 4:
                            ret.OutlinePdf.AllowEdit = true;
                            ret.OutlinePdf.Visible = true;
                            break;
                    }
                }
            }

            // PdfViewModeSetting
            if (source.PdfViewModeSetting != null)
            {
                // PdfViewModeSetting / Selectable
                ret.PdfViewMode.Selectable.PdfOrA_1a = false;
                // The source section PdfViewModeSetting fills ret.PdfViewMode; its two selectable
                // flags are cleared first so that only listed view modes end up true.
                ret.PdfViewMode.Selectable.PDFOrA_1b = false;
                // PdfViewModeSetting / Value
                if (source.PdfViewModeSetting.Value != null)
                {
                    // The view-mode Value is an on/off string, so it goes through OAPConvert.ONOFF
                    // into Default, while the mode itself comes from the separate ViewMode field.
                    ret.PdfViewMode.Default = OAPConvert.ONOFF(source.PdfViewModeSetting.Value);
                }
                // PdfViewModeSetting / ViewMode
                if (source.PdfViewModeSetting.ViewMode != null)
                {
                    // ViewMode is parsed tolerantly into PdfViewMode: a non-numeric string or a
                    // number outside ScanPdfViewModeType becomes -1.
                    if (int.TryParse(source.PdfViewModeSetting.ViewMode, out iWork))
                    {
                        if (!Enum.IsDefined(typeof(ScanPdfViewModeType), iWork))
                        {
                            ret.PdfViewMode.PdfViewMode = (ScanPdfViewModeType)(-1);
                        }
                        else
                        {
                            ret.PdfViewMode.PdfViewMode = (ScanPdfViewModeType)iWork;
                        }
                    }
                    else
                    {
                        ret.PdfViewMode.PdfViewMode = (ScanPdfViewModeType)(-1);
                    }
                }
                // PdfViewModeSetting / Protect
                if (source.PdfViewModeSetting.Protect != null)
                {
                    // The view-mode Protect code sets the PdfViewMode flags with the shared
                    // mapping.
                    switch (int.Parse(source.PdfViewModeSetting.Protect))
                    {
                        case 1:
                            ret.PdfViewMode.AllowEdit = false;
                            ret.PdfViewMode.Visible = false;
                            break;
                        case 2:
                            ret.PdfViewMode.AllowEdit = false;
                            ret.PdfViewMode.Visible = true;
                            ret.PdfViewMode.GrayOut = false;
                            break;
                        case 3:
                            ret.PdfViewMode.AllowEdit = false;
                            ret.PdfViewMode.Visible = true;
                            ret.PdfViewMode.GrayOut = true;
                            break;
                        case 4:
                            ret.PdfViewMode.AllowEdit = true;
                            ret.PdfViewMode.Visible = true;
                            break;
                    }
                }
                // PdfViewModeSetting / PdfViewModeSelectionItem / PdfViewModeList
                if (source.PdfViewModeSetting.PdfViewModeSelectionItem != null
                    && source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList != null
                    && source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.ArraySize != "0")
                {
                    // View-mode codes map as 1 to PdfOrA_1a and 2 to PDFOrA_1b, using the flag
                    // names exactly as spelled; other numbers are ignored.
                    foreach (string item in source.PdfViewModeSetting.PdfViewModeSelectionItem.PdfViewModeList.PdfViewMode)
                    {
                        switch (int.Parse(item))
                        {
                            case 1:
                                ret.PdfViewMode.Selectable.PdfOrA_1a = true;
                                break;
                            case 2:
                                ret.PdfViewMode.Selectable.PDFOrA_1b = true;
                                break;
                        }
                    }
                }
            }

            // PdfWebOptimization
            if (source.PdfWebOptimization != null)
            {
                // PdfWebOptimization / Value
                if (source.PdfWebOptimization.Value != null)
                {
                    // Web optimization has only an on/off default, converted with
                    // OAPConvert.ONOFF, and a Protect code.
                    ret.PdfWebOptimization.Default = OAPConvert.ONOFF(source.PdfWebOptimization.Value);
                }
                // PdfWebOptimization / Protect
                if (source.PdfWebOptimization.Protect != null)
                {
                    // The web-optimization Protect code sets its own flags with the same four
                    // cases.
                    switch (int.Parse(source.PdfWebOptimization.Protect))
                    {
                        case 1:
                            ret.PdfWebOptimization.AllowEdit = false;
                            ret.PdfWebOptimization.Visible = false;
                            break;
                        case 2:
                            ret.PdfWebOptimization.AllowEdit = false;
                            ret.PdfWebOptimization.Visible = true;
                            ret.PdfWebOptimization.GrayOut = false;
                            break;
                        case 3:
                            ret.PdfWebOptimization.AllowEdit = false;
                            ret.PdfWebOptimization.Visible = true;
                            ret.PdfWebOptimization.GrayOut = true;
                            break;
                        case 4:
                            ret.PdfWebOptimization.AllowEdit = true;
                            ret.PdfWebOptimization.Visible = true;
                            break;
                    }
                }
            }

            // SearchablePDF
            if (source.SearchablePDF != null)
            {
                // SearchablePDF / LanguageSelectable
                ret.SearchablePDF.LanguageSelectable.Bulgarian = false;
                // All 31 searchable-PDF language flags are cleared whenever the section exists,
                // and the list below turns listed languages back on; the flag names are used as
                // they stand.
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
                // SearchablePDF / Value
                if (source.SearchablePDF.Value != null)
                {
                    // The searchable-PDF on/off value is converted with OAPConvert.ONOFF into
                    // Enable.
                    ret.SearchablePDF.Enable = OAPConvert.ONOFF(source.SearchablePDF.Value);
                }
                // SearchablePDF / AdjustRotation
                if (source.SearchablePDF.AdjustRotation != null)
                {
                    // AdjustRotation is an independent on/off flag converted the same way.
                    ret.SearchablePDF.AdjustRotation = OAPConvert.ONOFF(source.SearchablePDF.AdjustRotation);
                }
                // SearchablePDF / DocumentNameAutoExtraction
                if (source.SearchablePDF.DocumentNameAutoExtraction != null)
                {
                    // DocumentNameAutoExtraction is another on/off flag converted with
                    // OAPConvert.ONOFF.
                    ret.SearchablePDF.DocumentNameAutoExtraction = OAPConvert.ONOFF(source.SearchablePDF.DocumentNameAutoExtraction);
                }
                // SearchablePDF / LanguageSelection
                if (source.SearchablePDF.LanguageSelection != null)
                {
                    // This language field is not range-checked: int.Parse throws on a non-numeric
                    // string, and any integer is cast straight to ScanLanguageSelectionType even
                    // if undefined, unlike the OCR language further down which falls back to -1.
                    ret.SearchablePDF.LanguageSelection = (ScanLanguageSelectionType)int.Parse(source.SearchablePDF.LanguageSelection);
                }
                // SearchablePDF / Protect
                if (source.SearchablePDF.Protect != null)
                {
                    // The searchable-PDF Protect code sets that section's flags with the shared
                    // four cases.
                    switch (int.Parse(source.SearchablePDF.Protect))
                    {
                        case 1:
                            ret.SearchablePDF.AllowEdit = false;
                            ret.SearchablePDF.Visible = false;
                            break;
                        case 2:
                            ret.SearchablePDF.AllowEdit = false;
                            ret.SearchablePDF.Visible = true;
                            ret.SearchablePDF.GrayOut = false;
                            break;
                        case 3:
                            ret.SearchablePDF.AllowEdit = false;
                            ret.SearchablePDF.Visible = true;
                            ret.SearchablePDF.GrayOut = true;
                            break;
                        case 4:
                            ret.SearchablePDF.AllowEdit = true;
                            ret.SearchablePDF.Visible = true;
                            break;
                    }
                }
                // SearchablePDF / SearchablePDFSelectionItem / SearchablePDFList
                if (source.SearchablePDF.SearchablePDFSelectionItem != null
                    && source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList != null
                    && source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.ArraySize != "0")
                {
                    // Language codes 1 to 31 each map to exactly one flag, for example 1 to
                    // Japanese, 2 to English and 31 to Croatia; a list of "1","2" leaves only
                    // those two true, and any other number is ignored.
                    foreach (string item in source.SearchablePDF.SearchablePDFSelectionItem.SearchablePDFList.LanguageSelection)
                    {
                        switch (int.Parse(item))
                        {
                            case 30:
                                ret.SearchablePDF.LanguageSelectable.Bulgarian = true;
                                break;
                            case 23:
                                ret.SearchablePDF.LanguageSelectable.Catalan = true;
                                break;
                            case 7:
                                ret.SearchablePDF.LanguageSelectable.China_Simplified = true;
                                break;
                            case 31:
                                ret.SearchablePDF.LanguageSelectable.Croatia = true;
                                break;
                            case 18:
                                ret.SearchablePDF.LanguageSelectable.Czech = true;
                                break;
                            case 11:
                                ret.SearchablePDF.LanguageSelectable.Danish = true;
                                break;
                            case 10:
                                ret.SearchablePDF.LanguageSelectable.Dutch = true;
                                break;
                            case 2:
                                ret.SearchablePDF.LanguageSelectable.English = true;
                                break;
                            case 25:
                                ret.SearchablePDF.LanguageSelectable.Estonian = true;
                                break;
                            case 14:
                                ret.SearchablePDF.LanguageSelectable.Finland = true;
                                break;
                            case 3:
                                ret.SearchablePDF.LanguageSelectable.French = true;
                                break;
                            case 5:
                                ret.SearchablePDF.LanguageSelectable.German = true;
                                break;
                            case 17:
                                ret.SearchablePDF.LanguageSelectable.Greece = true;
                                break;
                            case 8:
                                ret.SearchablePDF.LanguageSelectable.Guangdong_Traditional = true;
                                break;
                            case 20:
                                ret.SearchablePDF.LanguageSelectable.Hungary = true;
                                break;
                            case 4:
                                ret.SearchablePDF.LanguageSelectable.Italian = true;
                                break;
                            case 1:
                                ret.SearchablePDF.LanguageSelectable.Japanese = true;
                                break;
                            case 9:
                                ret.SearchablePDF.LanguageSelectable.Korea = true;
                                break;
                            case 26:
                                ret.SearchablePDF.LanguageSelectable.LatvianOrLettish = true;
                                break;
                            case 24:
                                ret.SearchablePDF.LanguageSelectable.Lithuanian = true;
                                break;
                            case 12:
                                ret.SearchablePDF.LanguageSelectable.Norway = true;
                                break;
                            case 19:
                                ret.SearchablePDF.LanguageSelectable.Poland = true;
                                break;
                            case 15:
                                ret.SearchablePDF.LanguageSelectable.Portugal = true;
                                break;
                            case 28:
                                ret.SearchablePDF.LanguageSelectable.Romania = true;
                                break;
                            case 22:
                                ret.SearchablePDF.LanguageSelectable.Russia = true;
                                break;
                            case 21:
                                ret.SearchablePDF.LanguageSelectable.Slovak = true;
                                break;
                            case 27:
                                ret.SearchablePDF.LanguageSelectable.Slovenia = true;
                                break;
                            case 6:
                                ret.SearchablePDF.LanguageSelectable.Spanish = true;
                                break;
                            case 13:
                                ret.SearchablePDF.LanguageSelectable.Sweden = true;
                                break;
                            case 16:
                                ret.SearchablePDF.LanguageSelectable.Turkey = true;
                                break;
                            case 29:
                                ret.SearchablePDF.LanguageSelectable.Ukraine = true;
                                break;
                        }
                    }
                }
            }

            // PDFDocumentProperties
            if (source.PDFDocumentProperties != null)
            {
                // PDFDocumentProperties / CreatedBy
                if (source.PDFDocumentProperties.CreatedBy != null)
                {
                    // The text properties CreatedBy, Keyword, SubTitle and Title are assigned
                    // unchanged when present, so an empty string from the source still replaces
                    // the target value while null leaves it alone.
                    ret.PDFDocumentProperties.CreatedBy = source.PDFDocumentProperties.CreatedBy;
                }
                // PDFDocumentProperties / FileNameSetToTitle
                if (source.PDFDocumentProperties.FileNameSetToTitle != null)
                {
                    // FileNameSetToTitle is the only non-text property in this section and is
                    // converted with OAPConvert.ONOFF.
                    ret.PDFDocumentProperties.FileNameSetToTitle = OAPConvert.ONOFF(source.PDFDocumentProperties.FileNameSetToTitle);
                }
                // PDFDocumentProperties / Keyword
                if (source.PDFDocumentProperties.Keyword != null)
                {
                    ret.PDFDocumentProperties.Keyword = source.PDFDocumentProperties.Keyword;
                }
                // PDFDocumentProperties / SubTitle
                if (source.PDFDocumentProperties.SubTitle != null)
                {
                    ret.PDFDocumentProperties.SubTitle = source.PDFDocumentProperties.SubTitle;
                }
                // PDFDocumentProperties / Title
                if (source.PDFDocumentProperties.Title != null)
                {
                    ret.PDFDocumentProperties.Title = source.PDFDocumentProperties.Title;
                }
                // PDFDocumentProperties / Protect
                if (source.PDFDocumentProperties.Protect != null)
                {
                    // The document-properties Protect code applies the shared four-case mapping to
                    // PDFDocumentProperties.
                    switch (int.Parse(source.PDFDocumentProperties.Protect))
                    {
                        case 1:
                            ret.PDFDocumentProperties.AllowEdit = false;
                            ret.PDFDocumentProperties.Visible = false;
                            break;
                        case 2:
                            ret.PDFDocumentProperties.AllowEdit = false;
                            ret.PDFDocumentProperties.Visible = true;
                            ret.PDFDocumentProperties.GrayOut = false;
                            break;
                        case 3:
                            ret.PDFDocumentProperties.AllowEdit = false;
                            ret.PDFDocumentProperties.Visible = true;
                            ret.PDFDocumentProperties.GrayOut = true;
                            break;
                        case 4:
                            ret.PDFDocumentProperties.AllowEdit = true;
                            ret.PDFDocumentProperties.Visible = true;
                            break;
                    }
                }
            }

            // OcrSetting
            if (source.OcrSetting != null)
            {
                // OcrSetting / OcrSelectionItem / OcrList / OcrSettingDetails / LanguageSelectionList
                ret.Ocr.LanguageSelectable.Bulgarian = false;
                // OCR keeps its own language flags, separate from the searchable-PDF ones, and all
                // 31 are cleared here whenever OcrSetting exists.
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
                // OcrSetting / OcrSelectionItem / OcrList / OcrSettingDetails / OutputMethodList
                ret.Ocr.OutputMethodSelectable.ImageAndText = false;
                // The output-method flags are also reset before the nested lists are read; if the
                // details block is absent, every output method stays unselectable.
                ret.Ocr.OutputMethodSelectable.ImagePriority = false;
                ret.Ocr.OutputMethodSelectable.TextOnly = false;
                ret.Ocr.OutputMethodSelectable.TextPriority = false;
                // OcrSetting / Value
                if (source.OcrSetting.Value != null)
                {
                    // OCR on/off is converted with OAPConvert.ONOFF into Ocr.Enable.
                    ret.Ocr.Enable = OAPConvert.ONOFF(source.OcrSetting.Value);
                }
                // OcrSetting / AdjustRotation
                if (source.OcrSetting.AdjustRotation != null)
                {
                    ret.Ocr.AdjustRotation = OAPConvert.ONOFF(source.OcrSetting.AdjustRotation);
                }
                // OcrSetting / OutputMethod
                if (source.OcrSetting.OutputMethod != null)
                {
                    // The OCR output method is parsed tolerantly: a non-numeric string or a value
                    // undefined in ScanOcrOutputMethodType becomes -1.
                    if (int.TryParse(source.OcrSetting.OutputMethod, out iWork))
                    {
                        if (!Enum.IsDefined(typeof(ScanOcrOutputMethodType), iWork))
                        {
                            ret.Ocr.OutputMethod = (ScanOcrOutputMethodType)(-1);
                        }
                        else
                        {
                            ret.Ocr.OutputMethod = (ScanOcrOutputMethodType)iWork;
                        }
                    }
                    else
                    {
                        ret.Ocr.OutputMethod = (ScanOcrOutputMethodType)(-1);
                    }
                }
                // OcrSetting / LanguageSelection
                if (source.OcrSetting.LanguageSelection != null)
                {
                    // Unlike the searchable-PDF language, the OCR language is checked against
                    // ScanLanguageSelectionType, so an undefined number such as 99 (when not
                    // defined in the enum) is stored as -1 instead of being cast through.
                    if (int.TryParse(source.OcrSetting.LanguageSelection, out iWork))
                    {
                        if (!Enum.IsDefined(typeof(ScanLanguageSelectionType), iWork))
                        {
                            ret.Ocr.LanguageSelection = (ScanLanguageSelectionType)(-1);
                        }
                        else
                        {
                            ret.Ocr.LanguageSelection = (ScanLanguageSelectionType)iWork;
                        }
                    }
                    else
                    {
                        ret.Ocr.LanguageSelection = (ScanLanguageSelectionType)(-1);
                    }
                }
                // OcrSetting / Protect
                if (source.OcrSetting.Protect != null)
                {
                    // The OCR Protect code sets the Ocr flags with the same four cases as every
                    // other section.
                    switch (int.Parse(source.OcrSetting.Protect))
                    {
                        case 1:
                            ret.Ocr.AllowEdit = false;
                            ret.Ocr.Visible = false;
                            break;
                        case 2:
                            ret.Ocr.AllowEdit = false;
                            ret.Ocr.Visible = true;
                            ret.Ocr.GrayOut = false;
                            break;
                        case 3:
                            ret.Ocr.AllowEdit = false;
                            ret.Ocr.Visible = true;
                            ret.Ocr.GrayOut = true;
                            break;
                        case 4:
                            ret.Ocr.AllowEdit = true;
                            ret.Ocr.Visible = true;
                            break;
                    }
                }
                // OcrSetting / OcrSelectionItem
                if (source.OcrSetting.OcrSelectionItem != null
                    && source.OcrSetting.OcrSelectionItem.OcrList != null
                    && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails != null)
                {
                    // OcrSetting / OcrSelectionItem / LanguageSelectionList
                    if (source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList != null
                        && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.ArraySize != "0")
                    {
                        // Both OCR lists require the whole chain OcrSelectionItem, OcrList and
                        // OcrSettingDetails to be present; within it each list has its own
                        // ArraySize check, and the language codes use the same 1 to 31 mapping as
                        // the searchable-PDF list.
                        foreach (string item in source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.LanguageSelectionList.LanguageSelection)
                        {
                            switch (int.Parse(item))
                            {
                                case 30:
                                    ret.Ocr.LanguageSelectable.Bulgarian = true;
                                    break;
                                case 23:
                                    ret.Ocr.LanguageSelectable.Catalan = true;
                                    break;
                                case 7:
                                    ret.Ocr.LanguageSelectable.China_Simplified = true;
                                    break;
                                case 31:
                                    ret.Ocr.LanguageSelectable.Croatia = true;
                                    break;
                                case 18:
                                    ret.Ocr.LanguageSelectable.Czech = true;
                                    break;
                                case 11:
                                    ret.Ocr.LanguageSelectable.Danish = true;
                                    break;
                                case 10:
                                    ret.Ocr.LanguageSelectable.Dutch = true;
                                    break;
                                case 2:
                                    ret.Ocr.LanguageSelectable.English = true;
                                    break;
                                case 25:
                                    ret.Ocr.LanguageSelectable.Estonian = true;
                                    break;
                                case 14:
                                    ret.Ocr.LanguageSelectable.Finland = true;
                                    break;
                                case 3:
                                    ret.Ocr.LanguageSelectable.French = true;
                                    break;
                                case 5:
                                    ret.Ocr.LanguageSelectable.German = true;
                                    break;
                                case 17:
                                    ret.Ocr.LanguageSelectable.Greece = true;
                                    break;
                                case 8:
                                    ret.Ocr.LanguageSelectable.Guangdong_Traditional = true;
                                    break;
                                case 20:
                                    ret.Ocr.LanguageSelectable.Hungary = true;
                                    break;
                                case 4:
                                    ret.Ocr.LanguageSelectable.Italian = true;
                                    break;
                                case 1:
                                    ret.Ocr.LanguageSelectable.Japanese = true;
                                    break;
                                case 9:
                                    ret.Ocr.LanguageSelectable.Korea = true;
                                    break;
                                case 26:
                                    ret.Ocr.LanguageSelectable.LatvianOrLettish = true;
                                    break;
                                case 24:
                                    ret.Ocr.LanguageSelectable.Lithuanian = true;
                                    break;
                                case 12:
                                    ret.Ocr.LanguageSelectable.Norway = true;
                                    break;
                                case 19:
                                    ret.Ocr.LanguageSelectable.Poland = true;
                                    break;
                                case 15:
                                    ret.Ocr.LanguageSelectable.Portugal = true;
                                    break;
                                case 28:
                                    ret.Ocr.LanguageSelectable.Romania = true;
                                    break;
                                case 22:
                                    ret.Ocr.LanguageSelectable.Russia = true;
                                    break;
                                case 21:
                                    ret.Ocr.LanguageSelectable.Slovak = true;
                                    break;
                                case 27:
                                    ret.Ocr.LanguageSelectable.Slovenia = true;
                                    break;
                                case 6:
                                    ret.Ocr.LanguageSelectable.Spanish = true;
                                    break;
                                case 13:
                                    ret.Ocr.LanguageSelectable.Sweden = true;
                                    break;
                                case 16:
                                    ret.Ocr.LanguageSelectable.Turkey = true;
                                    break;
                                case 29:
                                    ret.Ocr.LanguageSelectable.Ukraine = true;
                                    break;
                            }
                        }
                    }
                    // OcrSetting / OcrSelectionItem / OutputMethodList
                    if (source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList != null
                        && source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.ArraySize != "0")
                    {
                        // Output-method codes map as 1 to TextPriority, 2 to ImagePriority, 3 to
                        // ImageAndText and 4 to TextOnly; unlisted numbers are ignored.
                        foreach (string item in source.OcrSetting.OcrSelectionItem.OcrList.OcrSettingDetails.OutputMethodList.OutputMethod)
                        {
                            switch (int.Parse(item))
                            {
                                case 3:
                                    ret.Ocr.OutputMethodSelectable.ImageAndText = true;
                                    break;
                                case 2:
                                    ret.Ocr.OutputMethodSelectable.ImagePriority = true;
                                    break;
                                case 4:
                                    ret.Ocr.OutputMethodSelectable.TextOnly = true;
                                    break;
                                case 1:
                                    ret.Ocr.OutputMethodSelectable.TextPriority = true;
                                    break;
                            }
                        }
                    }
                }
            }


            // The instance is returned only when every int.Parse above succeeded; a single
            // malformed code anywhere throws and the caller receives nothing partial.
            return ret;
        }
    }
}
