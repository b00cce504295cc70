/*
 * Converts one device-side scan setting record, whose fields are all text codes, into the matching
 * panel scan-setting object, using one private static method per setting: sharpness, resolution,
 * colour, scan size, original direction, duplex and binding position. Each method rejects a null
 * source, creates a fresh result, and maps Protect through the same four-code table onto
 * AllowEdit, Visible and GrayOut. Each method also turns Value into a declared enum member or
 * Unknown. Apart from sharpness, which has no option list, each method first clears its selectable
 * flags and then sets one flag for every recognised code in the device's list. The methods keep no
 * shared state, so they can run in any order. Within a method, an int.Parse failure on a Protect
 * or list entry throws and abandons the half-built result.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;
using System;
using System.Globalization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// 集合体に変換
    /// </summary>
    internal partial class ScanSettingConvert
    {
        /// <summary>
        /// Builds the sharpness setting from the device's text codes: Protect gives access flags
        /// and Value gives the default. There is no list of selectable options for this setting.
        /// </summary>
        private static ScanSharpness ToScanSharpness(IF.Common.ScanSettingNS.Sharpness source)
        {
            // A missing setting is an error here. It is never turned into an empty or hidden
            // setting.
            if (source == null)
            {
                // Thrown before any field is read, so a caller never receives a partly filled
                // sharpness object. The parameter name passed is the text "source".
                throw new ArgumentNullException("source");
            }

            // Properties that the steps below leave alone keep whatever the ScanSharpness
            // constructor gives them, for example GrayOut after Protect 1 or 4.
            ScanSharpness result = new ScanSharpness();

            if (source.Protect != null)
            {
                // Protect codes set access: 1 hides the item and makes it read-only, 2 shows it
                // read-only, 3 shows it read-only and greyed, and 4 shows it editable. Codes 1 and
                // 4 do not touch GrayOut, and any other number changes nothing, so the object's
                // initial state remains. A non-numeric Protect throws FormatException. A null
                // Protect skips this step.
                switch (int.Parse(source.Protect))
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                    default:
                        break;
                }
            }


            // value is only an out target for TryParse. Its content is used only when TryParse
            // returns true.
            int value;
            // A Value that is null, non-numeric or not a member of ScanSharpnessType becomes
            // Unknown rather than throwing. For example, "2" maps to member 2 if defined, and
            // "abc" or "99" give Unknown.
            if (int.TryParse(source.Value, out value))
            {
                // Enum.IsDefined is given a boxed int, so ScanSharpnessType must have int as its
                // underlying type. With any other underlying type this call throws
                // ArgumentException instead of falling back to Unknown.
                if (!Enum.IsDefined(typeof(ScanSharpnessType), value))
                {
                    result.Default = ScanSharpnessType.Unknown;
                }
                else
                {
                    // This branch is reached only for numbers that name a declared member, so
                    // Default always ends up as a named member or Unknown.
                    result.Default = (ScanSharpnessType)value;
                }
            }
            else
            {
                result.Default = ScanSharpnessType.Unknown;
            }

            // A new object is built on every call, and nothing from an earlier conversion is
            // reused.
            return result;
        }

        /// <summary>
        /// Builds the resolution setting: access flags from Protect, the default from Value, and
        /// the selectable resolutions from the device's list of codes.
        /// </summary>
        private static ScanResolutionSetting ToScanResolutionSetting(IF.Common.ScanSettingNS.ResolutionSetting source)
        {
            // As in the other converters here, a null source stops the call before any result
            // object is created.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The five Dpi flags below are the full set this method manages. A new resolution
            // needs both a reset here and a case in the list loop further down.
            ScanResolutionSetting result = new ScanResolutionSetting();
            // All options start unselectable, so only codes the device lists end up true.
            result.Selectable.Dpi200x100 = false;
            result.Selectable.Dpi200x200 = false;
            result.Selectable.Dpi300x300 = false;
            result.Selectable.Dpi400x400 = false;
            result.Selectable.Dpi600x600 = false;

            // Access flags are settled before the default is parsed, so a non-numeric Protect
            // throws FormatException before Value is ever examined. The four-code table is the
            // same as in ToScanSharpness.
            if (source.Protect != null)
            {
                switch (int.Parse(source.Protect))
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                    default:
                        break;
                }
            }

            int value;
            // A null, non-numeric or undefined Value gives Unknown. Only defined
            // ScanResolutionType members are kept.
            if (int.TryParse(source.Value, out value))
            {
                // For example, Value "3" becomes (ScanResolutionType)3 when the enum declares 3.
                // Value "" fails TryParse and gives Unknown.
                if (!Enum.IsDefined(typeof(ScanResolutionType), value))
                {
                    result.Default = ScanResolutionType.Unknown;
                }
                else
                {
                    result.Default = (ScanResolutionType)value;
                }
            }
            else
            {
                result.Default = ScanResolutionType.Unknown;
            }

            // The list is skipped when any link is null or when ArraySize is exactly the text "0".
            // The check compares strings, so an ArraySize of null or "00" still enters the loop,
            // and an empty Resolution array then simply runs no passes.
            if ((source.ResolutionSelectionItem != null) &&
                (source.ResolutionSelectionItem.ResolutionList != null) &&
                (source.ResolutionSelectionItem.ResolutionList.ArraySize != "0"))
            {
                // Order and repetition of entries do not matter, because every match only sets a
                // flag to true and nothing ever sets one back to false.
                foreach (var resolution in source.ResolutionSelectionItem.ResolutionList.Resolution)
                {
                    // The selection is read into a local, changed and written back on each pass.
                    // That way the update holds whether Selectable is a class or a struct returned
                    // by a property. Writing to result.Selectable.X directly would only change a
                    // copy if it were a struct property.
                    ScanResolutionSelectable selectable = result.Selectable;
                    // Each entry must be numeric, or int.Parse throws and the whole conversion
                    // fails. Codes outside 1–5 are ignored, and repeated codes just set the same
                    // flag again. For example, entries {"2","5"} make only Dpi200x200 and
                    // Dpi600x600 selectable.
                    switch (int.Parse(resolution))
                    {
                        case 1:
                            selectable.Dpi200x100 = true;
                            break;
                        case 2:
                            selectable.Dpi200x200 = true;
                            break;
                        case 3:
                            selectable.Dpi300x300 = true;
                            break;
                        case 4:
                            selectable.Dpi400x400 = true;
                            break;
                        case 5:
                            selectable.Dpi600x600 = true;
                            break;
                    }
                    // After the last pass, Selectable holds the union of all listed codes.
                    result.Selectable = selectable;
                }
            }

            // Default comes from Value alone and is not checked against the selectable flags. A
            // default resolution can therefore be one the list does not offer.
            return result;
        }

        /// <summary>
        /// Builds the colour setting: access flags, the default colour mode, and which of the six
        /// colour modes can be chosen.
        /// </summary>
        private static ScanColorSetting ToScanColoSetting(IF.Common.ScanSettingNS.ColorSetting source)
        {
            // A null source throws ArgumentNullException, the same as in the other converters,
            // before any flag is touched.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ScanColorSetting result = new ScanColorSetting();

            // Every colour mode starts unselectable. Only modes named in the device list are
            // enabled.
            result.Selectable.Black = false;
            // These six flags are the whole colour choice set, and each one is matched by exactly
            // one code in the loop below.
            result.Selectable.BiColor = false;
            result.Selectable.FullColor = false;
            result.Selectable.GrayScale = false;
            result.Selectable.MonoColor = false;
            result.Selectable.AutoColor = false;


            // Protect is read before Value here as well, with the same four-code table. A bad
            // Protect throws before the default is parsed.
            if (source.Protect != null)
            {
                switch (int.Parse(source.Protect))
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                    default:
                        break;
                }
            }

            int value;
            // A default outside ScanColorType, or text that is not a number, becomes Unknown.
            if (int.TryParse(source.Value, out value))
            {
                // IsDefined checks only declared member values. For example, Value "6" becomes the
                // default only if ScanColorType declares 6, even though 6 is a recognised code in
                // the mode list below.
                if (!Enum.IsDefined(typeof(ScanColorType), value))
                {
                    result.Default = ScanColorType.Unknown;
                }
                else
                {
                    result.Default = (ScanColorType)value;
                }
            }
            else
            {
                result.Default = ScanColorType.Unknown;
            }

            // Guarded like the resolution list. A null ScanColorSelectionItem or
            // ScanColorModeList, or an ArraySize of "0", leaves all six modes unselectable.
            if ((source.ScanColorSelectionItem != null) &&
                (source.ScanColorSelectionItem.ScanColorModeList != null) &&
                (source.ScanColorSelectionItem.ScanColorModeList.ArraySize != "0"))
            {

                // Flags are written straight through result.Selectable on each pass. No local copy
                // is made, unlike the resolution loop.
                foreach (var colorMode in source.ScanColorSelectionItem.ScanColorModeList.ColorMode)
                {
                    // Codes map as follows: 1 full colour, 2 black, 3 bi-colour, 4 greyscale, 5
                    // mono colour, 6 auto. Other numbers are ignored, and non-numeric text throws
                    // FormatException.
                    switch (int.Parse(colorMode))
                    {
                        // The cases are not in numeric order. Matching is by value, so their order
                        // has no effect.
                        case 2:
                            result.Selectable.Black = true;
                            break;
                        case 4:
                            result.Selectable.GrayScale = true;
                            break;
                        case 3:
                            result.Selectable.BiColor = true;
                            break;
                        case 5:
                            result.Selectable.MonoColor = true;
                            break;
                        case 1:
                            result.Selectable.FullColor = true;
                            break;
                        case 6:
                            result.Selectable.AutoColor = true;
                            break;
                    }
                }
            }

            // The default colour is not required to be among the selectable modes. Default and the
            // flags are filled from separate fields.
            return result;
        }

        /// <summary>
        /// Builds the scan-size setting: the default size kind, the standard, photo and custom
        /// sizes, and which kinds and sizes may be chosen.
        /// </summary>
        private static ScanSizeSetting ToScanSizeSetting(IF.Common.ScanSettingNS.ScanSizeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // This method fills more than the others: Default, StandardSize, PhotoSize,
            // CustomSize, the access flags and three separate selectable groups.
            ScanSizeSetting result = new ScanSizeSetting();

            // All kind, standard-size and photo-size flags are cleared first. That way a size the
            // device does not list is never offered.
            result.ScanSizeValueSelectable.Auto = false;
            result.ScanSizeValueSelectable.CustomSize = false;
            result.ScanSizeValueSelectable.PhotoSize = false;
            result.ScanSizeValueSelectable.StandardSize = false;

            // Fixed-form flags. Codes 1 to 41 in the FixedFormSizeList switch each set exactly one
            // of these, so adding a flag means clearing it here and adding its case there.
            result.FixedFormSizeSelectable.A3Sef = false;
            result.FixedFormSizeSelectable.A4Lef = false;
            result.FixedFormSizeSelectable.A4Sef = false;
            result.FixedFormSizeSelectable.A5Lef = false;
            result.FixedFormSizeSelectable.A5Sef = false;
            result.FixedFormSizeSelectable.A6CardLef = false;
            result.FixedFormSizeSelectable.A6CardSef = false;
            result.FixedFormSizeSelectable.A6Sef = false;
            result.FixedFormSizeSelectable.B4Sef = false;
            result.FixedFormSizeSelectable.B5Lef = false;
            result.FixedFormSizeSelectable.B5Sef = false;
            result.FixedFormSizeSelectable.B6Sef = false;
            result.FixedFormSizeSelectable.EnvelopeLef = false;
            result.FixedFormSizeSelectable.EnvelopeSef = false;
            result.FixedFormSizeSelectable.ExecutiveLef = false;
            result.FixedFormSizeSelectable.ExecutiveSef = false;
            result.FixedFormSizeSelectable.FoolscapSef = false;
            result.FixedFormSizeSelectable.LedgerSef = false;
            result.FixedFormSizeSelectable.LegalSef = false;
            result.FixedFormSizeSelectable.LetterLef = false;
            result.FixedFormSizeSelectable.LetterSef = false;
            result.FixedFormSizeSelectable.PostCardLef = false;
            result.FixedFormSizeSelectable.PostCardSef = false;
            result.FixedFormSizeSelectable.Prc16KLef = false;
            result.FixedFormSizeSelectable.Prc16KSef = false;
            result.FixedFormSizeSelectable.Prc8KSef = false;
            result.FixedFormSizeSelectable.StatementLef = false;
            result.FixedFormSizeSelectable.StatementSef = false;
            result.FixedFormSizeSelectable.LetterLegalMixed = false;
            result.FixedFormSizeSelectable.SP_Folio = false;
            result.FixedFormSizeSelectable.Size_8x10Half = false;
            result.FixedFormSizeSelectable.Kai16 = false;
            result.FixedFormSizeSelectable.Kai32 = false;
            result.FixedFormSizeSelectable.Size_8Halfx13Half = false;
            result.FixedFormSizeSelectable.Size_8Halfx13 = false;
            result.FixedFormSizeSelectable.Folio = false;
            result.FixedFormSizeSelectable.Size_8OneEighthx13Quarter = false;
            result.FixedFormSizeSelectable.Size_8x10 = false;
            result.FixedFormSizeSelectable.DoublePostcard = false;
            result.FixedFormSizeSelectable.B5_ISO = false;
            result.FixedFormSizeSelectable.A6SefLef = false;

            // Photo flags. These fourteen are matched one-to-one by codes 1 to 14 in the
            // PhotoSizeList switch.
            result.PhotoSizeSelectable.Elef = false;
            result.PhotoSizeSelectable.Esef = false;
            result.PhotoSizeSelectable.Llef = false;
            result.PhotoSizeSelectable.Lsef = false;
            result.PhotoSizeSelectable.R2Lef = false;
            result.PhotoSizeSelectable.R2Sef = false;
            result.PhotoSizeSelectable.Size10x15Lef = false;
            result.PhotoSizeSelectable.Size10x15Sef = false;
            result.PhotoSizeSelectable.Size13x18Lef = false;
            result.PhotoSizeSelectable.Size13x18Sef = false;
            result.PhotoSizeSelectable.Size9x13Lef = false;
            result.PhotoSizeSelectable.Size9x13Sef = false;
            result.PhotoSizeSelectable.StandardLef = false;
            result.PhotoSizeSelectable.StandardSef = false;

            int value;
            // A numeric Value within ScanSizeType becomes the default, and any other value gives
            // Unknown. The sub-sizes, Protect and lists below are read in every case.
            if (int.TryParse(source.Value, out value))
            {
                if (!Enum.IsDefined(typeof(ScanSizeType), value))
                {
                    result.Default = ScanSizeType.Unknown;
                }
                else
                {
                    result.Default = (ScanSizeType)value;
                }
            }
            else
            {

                // The default is Unknown whenever Value is not numeric.
                result.Default = ScanSizeType.Unknown;
            }
            // A null FixedFormSize leaves StandardSize untouched. Text that is not a defined
            // ScanStandardSizeType gives Unknown.
            if (source.FixedFormSize != null)
            {
                // value is reused for FixedFormSize and PhotoSize. Each TryParse overwrites it, so
                // no parse depends on the one before, and Default is already stored.
                if (int.TryParse(source.FixedFormSize, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanStandardSizeType), value))
                    {
                        result.StandardSize = ScanStandardSizeType.Unknown;
                    }
                    else
                    {
                        // StandardSize and the FixedFormSizeSelectable flags are set
                        // independently. A StandardSize whose code is not listed as selectable is
                        // still kept as it is.
                        result.StandardSize = (ScanStandardSizeType)value;
                    }
                }
                else
                {
                    result.StandardSize = ScanStandardSizeType.Unknown;
                }
            }
            
            // A null PhotoSize leaves PhotoSize untouched. An unparsable or undefined code
            // gives Unknown.
            if (source.PhotoSize != null)
            {
                // Same parse-or-Unknown rule as FixedFormSize. For example, PhotoSize "7" becomes
                // (ScanPhotoSizeType)7 when that member is declared.
                if (int.TryParse(source.PhotoSize, out value))
                {
                    if (!Enum.IsDefined(typeof(ScanPhotoSizeType), value))
                    {
                        result.PhotoSize = ScanPhotoSizeType.Unknown;
                    }
                    else
                    {
                        result.PhotoSize = (ScanPhotoSizeType)value;
                    }
                }
                else
                {
                    result.PhotoSize = ScanPhotoSizeType.Unknown;
                }
            }
            
            // Width and height are taken separately, so one can be set while the other keeps
            // its initial value.
            if (source.CustomSize != null)
            {
                // Each axis is guarded on its own. A null X skips the parse rather than passing
                // null to Decimal.Parse.
                if (source.CustomSize.X != null)
                {
                    // The invariant culture means the device text always uses '.' as the
                    // decimal point, whatever the panel's culture. For example, "210.5" parses
                    // as 210.5, while "210,5" throws FormatException.
                    result.CustomSize.X = Decimal.Parse(source.CustomSize.X,CultureInfo.InvariantCulture);
                }

                if (source.CustomSize.Y != null)
                {
                    // Decimal.Parse uses NumberStyles.Number here, which also accepts a leading
                    // sign, surrounding spaces and ',' as a group separator. For example, " 297 "
                    // reads as 297 and "1,000.5" reads as 1000.5. Text beyond the decimal range
                    // throws OverflowException.
                    result.CustomSize.Y = Decimal.Parse(source.CustomSize.Y,CultureInfo.InvariantCulture);
                }
            }


            // Protect and all three selectable lists are read only on this branch, when Value
            // is not a number. A numeric Value sets Default and leaves access flags and every
            // selectable flag as they were before this step.
            if(source.Protect != null )
            {
                // This switch runs whenever Protect is non-null, whatever Value held, and only
                // after all the size fields. A non-numeric Protect therefore throws after Default,
                // StandardSize, PhotoSize and CustomSize have already been set on a result that is
                // then discarded.
                switch (int.Parse(source.Protect))
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                    default:
                        break;
                }
            }

            // The three list containers share one parent. If any link of the chain is null, no
            // size becomes selectable.
            if ((source.ScanSizeSelectionItem != null) &&
                (source.ScanSizeSelectionItem.ScanSizeList != null) &&
                (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails != null))
            {

                // The three sub-lists are checked and walked independently. A missing
                // ScanSizeVaueList does not stop the fixed-form or photo lists from being read.
                if ((source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList != null) &&
                    (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.ArraySize != "0"))
                {
                    // These kind flags are separate from the fixed-form and photo flags. Listing
                    // kind 2 enables no fixed-form size, and listing fixed-form codes does not
                    // enable kind 2.
                    foreach (var scanSizeVaue in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Value)
                    {
                        // Kind codes: 1 auto, 2 standard size, 3 photo size, 255 custom size.
                        // Other numbers are ignored.
                        switch (int.Parse(scanSizeVaue))
                        {
                            case 1:
                                result.ScanSizeValueSelectable.Auto = true;
                                break;
                            // 255 stands apart from the run of kind codes 1 to 3. Codes 4 to 254
                            // match no case and are ignored.
                            case 255:
                                result.ScanSizeValueSelectable.CustomSize = true;
                                break;
                            case 3:
                                result.ScanSizeValueSelectable.PhotoSize = true;
                                break;
                            case 2:
                                result.ScanSizeValueSelectable.StandardSize = true;
                                break;
                        }
                    }
                }

                // Guarded like the kind list. A null FixedFormSizeList or an ArraySize of "0"
                // leaves every fixed-form flag false.
                if ((source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList != null) &&
                    (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.ArraySize != "0"))
                {
                    // For example, entries {"2","13"} set only A4Sef and LetterSef, and every
                    // other fixed-form flag stays false from the reset above.
                    foreach (var fixedFormSize in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.FixedFormSize)
                    {
                        // Each fixed-form code sets one paper-size flag. Codes not listed here
                        // are ignored, so a new device code stays unselectable until a case is
                        // added.
                        switch (int.Parse(fixedFormSize))
                        {
                            // Where a paper has both orientations in a consecutive pair, the Sef
                            // code comes first. For example, A4 is 2 then 3, A5 is 4 then 5, B5 is
                            // 8 then 9, and Letter is 13 then 14.
                            case 1:
                                result.FixedFormSizeSelectable.A3Sef = true;
                                break;
                            case 3:
                                result.FixedFormSizeSelectable.A4Lef = true;
                                break;
                            case 2:
                                result.FixedFormSizeSelectable.A4Sef = true;
                                break;
                            case 5:
                                result.FixedFormSizeSelectable.A5Lef = true;
                                break;
                            case 4:
                                result.FixedFormSizeSelectable.A5Sef = true;
                                break;
                            // Some Sef and Lef variants of one paper do not have neighbouring
                            // codes. A6Card uses 24 and 27, Envelope 23 and 26, and PostCard 25
                            // and 28, so each code must be matched to its own flag.
                            case 27:
                                result.FixedFormSizeSelectable.A6CardLef = true;
                                break;
                            case 24:
                                result.FixedFormSizeSelectable.A6CardSef = true;
                                break;
                            case 6:
                                result.FixedFormSizeSelectable.A6Sef = true;
                                break;
                            case 7:
                                result.FixedFormSizeSelectable.B4Sef = true;
                                break;
                            case 9:
                                result.FixedFormSizeSelectable.B5Lef = true;
                                break;
                            case 8:
                                result.FixedFormSizeSelectable.B5Sef = true;
                                break;
                            case 10:
                                result.FixedFormSizeSelectable.B6Sef = true;
                                break;
                            case 26:
                                result.FixedFormSizeSelectable.EnvelopeLef = true;
                                break;
                            case 23:
                                result.FixedFormSizeSelectable.EnvelopeSef = true;
                                break;
                            case 16:
                                result.FixedFormSizeSelectable.ExecutiveLef = true;
                                break;
                            case 15:
                                result.FixedFormSizeSelectable.ExecutiveSef = true;
                                break;
                            case 22:
                                result.FixedFormSizeSelectable.FoolscapSef = true;
                                break;
                            case 11:
                                result.FixedFormSizeSelectable.LedgerSef = true;
                                break;
                            case 12:
                                result.FixedFormSizeSelectable.LegalSef = true;
                                break;
                            case 14:
                                result.FixedFormSizeSelectable.LetterLef = true;
                                break;
                            case 13:
                                result.FixedFormSizeSelectable.LetterSef = true;
                                break;
                            case 28:
                                result.FixedFormSizeSelectable.PostCardLef = true;
                                break;
                            case 25:
                                result.FixedFormSizeSelectable.PostCardSef = true;
                                break;
                            case 21:
                                result.FixedFormSizeSelectable.Prc16KLef = true;
                                break;
                            case 20:
                                result.FixedFormSizeSelectable.Prc16KSef = true;
                                break;
                            case 19:
                                result.FixedFormSizeSelectable.Prc8KSef = true;
                                break;
                            case 18:
                                result.FixedFormSizeSelectable.StatementLef = true;
                                break;
                            case 17:
                                result.FixedFormSizeSelectable.StatementSef = true;
                                break;
                            case 29:
                                result.FixedFormSizeSelectable.LetterLegalMixed = true;
                                break;
                            case 30:
                                result.FixedFormSizeSelectable.SP_Folio = true;
                                break;
                            case 31:
                                result.FixedFormSizeSelectable.Size_8x10Half = true;
                                break;
                            case 32:
                                result.FixedFormSizeSelectable.Kai16 = true;
                                break;
                            case 33:
                                result.FixedFormSizeSelectable.Kai32 = true;
                                break;
                            case 34:
                                result.FixedFormSizeSelectable.Size_8Halfx13Half = true;
                                break;
                            case 35:
                                result.FixedFormSizeSelectable.Size_8Halfx13 = true;
                                break;
                            case 36:
                                result.FixedFormSizeSelectable.Folio = true;
                                break;
                            case 37:
                                result.FixedFormSizeSelectable.Size_8OneEighthx13Quarter = true;
                                break;
                            case 38:
                                result.FixedFormSizeSelectable.Size_8x10 = true;
                                break;
                            case 39:
                                result.FixedFormSizeSelectable.DoublePostcard = true;
                                break;
                            case 40:
                                result.FixedFormSizeSelectable.B5_ISO = true;
                                break;
                            case 41:
                                result.FixedFormSizeSelectable.A6SefLef = true;
                                break;
                        }
                    }
                }

                // Guarded like the other lists. With PhotoSizeList null or its ArraySize "0", all
                // fourteen photo flags stay false.
                if ((source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList != null) &&
                    (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.ArraySize != "0"))
                {
                    foreach (var photoSize in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.PhotoSize)
                    {
                        // Photo size codes come in pairs: for each size, the odd code sets the
                        // Sef flag and the next even code sets the Lef flag. For example, 7 is
                        // Size10x15Sef and 8 is Size10x15Lef.
                        switch (int.Parse(photoSize))
                        {
                            // The cases are ordered by flag name, not by code, which has no effect
                            // on matching.
                            case 4:
                                result.PhotoSizeSelectable.Elef = true;
                                break;
                            case 3:
                                result.PhotoSizeSelectable.Esef = true;
                                break;
                            case 2:
                                result.PhotoSizeSelectable.Llef = true;
                                break;
                            case 1:
                                result.PhotoSizeSelectable.Lsef = true;
                                break;
                            case 14:
                                result.PhotoSizeSelectable.R2Lef = true;
                                break;
                            case 13:
                                result.PhotoSizeSelectable.R2Sef = true;
                                break;
                            case 8:
                                result.PhotoSizeSelectable.Size10x15Lef = true;
                                break;
                            case 7:
                                result.PhotoSizeSelectable.Size10x15Sef = true;
                                break;
                            case 6:
                                result.PhotoSizeSelectable.Size13x18Lef = true;
                                break;
                            case 5:
                                result.PhotoSizeSelectable.Size13x18Sef = true;
                                break;
                            case 10:
                                result.PhotoSizeSelectable.Size9x13Lef = true;
                                break;
                            case 9:
                                result.PhotoSizeSelectable.Size9x13Sef = true;
                                break;
                            case 12:
                                result.PhotoSizeSelectable.StandardLef = true;
                                break;
                            case 11:
                                result.PhotoSizeSelectable.StandardSef = true;
                                break;
                        }
                    }
                }

            }

            // The selectable groups are filled only from the lists. Default, StandardSize and
            // PhotoSize are not forced to be among the enabled values.
            return result;
        }

        /// <summary>
        /// Builds the original-direction setting: default direction, access flags, and which of the
        /// four directions can be chosen.
        /// </summary>
        private static ScanOriginalDirectionSetting ToScanOriginalDirectionSetting(IF.Common.ScanSettingNS.DirectionSetting source)
        {
            // A null source throws ArgumentNullException before any direction flag is cleared.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ScanOriginalDirectionSetting result = new ScanOriginalDirectionSetting();

            // All four direction flags are cleared, and only DirectionList codes 1 to 4 set them
            // again below.
            result.Selectable.Bottom = false;
            result.Selectable.Left = false;
            result.Selectable.Right = false;
            result.Selectable.Top = false;

            int value;
            // A Value that is not numeric or not a defined ScanOriginalDirectionType gives
            // Unknown.
            if (int.TryParse(source.Value, out value))
            {
                // For example, Value "1" becomes (ScanOriginalDirectionType)1 if that member is
                // declared. Nothing here ties the enum's numbering to the list codes.
                if (!Enum.IsDefined(typeof(ScanOriginalDirectionType), value))
                {
                    result.Default = ScanOriginalDirectionType.Unknown;
                }
                else
                {
                    result.Default = (ScanOriginalDirectionType)value;
                }
            }
            else
            {
                result.Default = ScanOriginalDirectionType.Unknown;
            }

            // Here access flags are applied after the default is read. Order does not matter,
            // because the two steps set different properties.
            if (source.Protect != null)
            {
                switch (int.Parse(source.Protect))
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                    default:
                        break;
                }
            }

            // A null DirectionSelectionItem or DirectionList, or an ArraySize of "0", leaves all
            // four directions unselectable while Default may still be set.
            if ((source.DirectionSelectionItem != null) &&
                (source.DirectionSelectionItem.DirectionList != null) &&
                (source.DirectionSelectionItem.DirectionList.ArraySize != "0"))
            {
                // A null or non-numeric entry makes int.Parse throw, so one bad code discards the
                // whole direction setting.
                foreach (var direction in source.DirectionSelectionItem.DirectionList.Direction)
                {
                    // Direction codes: 1 top, 2 bottom, 3 left, 4 right. Other numbers are
                    // ignored.
                    switch (int.Parse(direction))
                    {
                        case 2:
                            result.Selectable.Bottom = true;
                            break;
                        case 3:
                            result.Selectable.Left = true;
                            break;
                        case 4:
                            result.Selectable.Right = true;
                            break;
                        case 1:
                            result.Selectable.Top = true;
                            break;
                    }
                }
            }

            // For example, a list of {"1","3"} returns Top and Left as selectable, with Bottom and
            // Right false.
            return result;
        }

        /// <summary>
        /// Builds the duplex setting: default mode, access flags, and which of simplex, duplex and
        /// cover-plus-duplex are offered.
        /// </summary>
        private static ScanDuplexSetting ToScanDuplexSetting(IF.Common.ScanSettingNS.ScanDuplex source)
        {
            // A null source throws ArgumentNullException before the result is created.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ScanDuplexSetting result = new ScanDuplexSetting();

            // The three mode flags are cleared first, so only modes listed by the device are
            // offered.
            result.Selectable.CoverAndDuplex = false;
            result.Selectable.Duplex = false;
            result.Selectable.Simplex = false;

            int value;
            // An unparsable or undefined duplex Value gives Unknown, never an exception.
            if (int.TryParse(source.Value, out value))
            {
                // For example, Value "2" becomes (ScanDuplexType)2 if declared, and Value "" gives
                // Unknown.
                if (!Enum.IsDefined(typeof(ScanDuplexType), value))
                {
                    result.Default = ScanDuplexType.Unknown;
                }
                else
                {
                    result.Default = (ScanDuplexType)value;
                }
            }
            else
            {
                result.Default = ScanDuplexType.Unknown;
            }

            // Protect follows Value here, as in the direction and binding converters. A
            // non-numeric Protect still throws and discards the default that was already parsed.
            if (source.Protect != null)
            {
                switch (int.Parse(source.Protect))
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                    default:
                        break;
                }
            }

            // A null ScanDuplexSelectionItem or ScanDuplexModeList, or an ArraySize of "0", leaves
            // simplex, duplex and cover-and-duplex all unselectable.
            if ((source.ScanDuplexSelectionItem != null) &&
                (source.ScanDuplexSelectionItem.ScanDuplexModeList != null) &&
                (source.ScanDuplexSelectionItem.ScanDuplexModeList.ArraySize != "0"))
            {
                // Each pass can only turn a flag on. A code repeated in the list sets the same
                // flag twice with no other effect.
                foreach (var duplex in source.ScanDuplexSelectionItem.ScanDuplexModeList.DuplexMode)
                {
                    // Duplex codes: 1 simplex, 2 duplex, 3 cover and duplex. Other numbers are
                    // ignored.
                    switch (int.Parse(duplex))
                    {
                        case 3:
                            result.Selectable.CoverAndDuplex = true;
                            break;
                        case 2:
                            result.Selectable.Duplex = true;
                            break;
                        case 1:
                            result.Selectable.Simplex = true;
                            break;
                    }
                }
            }

            // Default is not checked against the selectable modes, so it may name a mode the list
            // leaves false.
            return result;
        }


        /// <summary>
        /// Builds the binding-position setting: default position, access flags, and which of auto,
        /// left and top are offered.
        /// </summary>
        private static ScanBindingPositionSetting ToScanBindingPositionSetting(IF.Common.ScanSettingNS.BindingPositionSetting source)
        {
            // A null source throws ArgumentNullException before any flag is cleared.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ScanBindingPositionSetting result = new ScanBindingPositionSetting();
            // The three binding flags are cleared first, so a position the device does not list is
            // never offered.
            result.Selectable.Auto = false;
            result.Selectable.Left = false;
            result.Selectable.Top = false;

            int value;
            // A binding Value outside ScanBindingPositionType, or one that is not a number, gives
            // Unknown.
            if (int.TryParse(source.Value, out value))
            {
                // For example, Value "3" becomes (ScanBindingPositionType)3 if declared, while
                // "abc" fails TryParse and gives Unknown.
                if (!Enum.IsDefined(typeof(ScanBindingPositionType), value))
                {
                    result.Default = ScanBindingPositionType.Unknown;
                }
                else
                {
                    result.Default = (ScanBindingPositionType)value;
                }
            }
            else
            {
                result.Default = ScanBindingPositionType.Unknown;
            }

            // Same four-code Protect table as the other converters, applied after the default has
            // been parsed.
            if (source.Protect != null)
            {
                switch (int.Parse(source.Protect))
                {
                    case 1:
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    case 2:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    case 3:
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    case 4:
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                    default:
                        break;
                }
            }

            // A null BindingPositionSelectionItem or BindingPositionList, or an ArraySize of "0",
            // skips the loop and leaves Auto, Left and Top false.
            if ((source.BindingPositionSelectionItem != null) &&
                (source.BindingPositionSelectionItem.BindingPositionList != null) &&
                (source.BindingPositionSelectionItem.BindingPositionList.ArraySize != "0"))
            {
                // A null or non-numeric entry makes int.Parse throw, which ends the conversion
                // with no result.
                foreach (var position in source.BindingPositionSelectionItem.BindingPositionList.BindingPosition)
                {
                    // Binding codes: 1 auto, 2 left, 3 top. Other numbers leave every flag
                    // unchanged.
                    switch (int.Parse(position))
                    {
                        case 1:
                            result.Selectable.Auto = true;
                            break;
                        case 2:
                            result.Selectable.Left = true;
                            break;
                        case 3:
                            result.Selectable.Top = true;
                            break;
                    }
                }
            }

            // For example, a list of {"2","3"} returns Left and Top as selectable and Auto false,
            // whatever Default holds.
            return result;
        }
    }
}
