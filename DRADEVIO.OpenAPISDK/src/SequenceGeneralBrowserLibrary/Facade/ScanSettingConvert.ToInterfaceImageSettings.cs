/*
 * Converts scan settings from the sequence panel's control model into the browser interface's
 * image-setting objects, which hold their values mostly as text codes. Each private static method
 * takes one source setting and throws ArgumentNullException for null. It then derives a Protect
 * code from the Visible, AllowEdit and GrayOut flags and copies the source default as the text of
 * its enum integer. When the setting is visible, it also builds a list of selectable option codes
 * from the source's boolean flags. The methods share no state, each returns a newly created target
 * object, and they can be called in any order.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using System;
using System.Globalization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    internal partial class ScanSettingConvert
    {
        /// <summary>
        /// Converts a sharpness setting into only a Protect code and a Value; unlike the other
        /// converters it builds no list of selectable options, so the target carries just the
        /// access level and the default.
        /// </summary>
        private static Sharpness ToSharpness(ScanSharpness source)
        {
            // The parameter name "source" is passed to the exception so callers can tell which
            // argument was null; the same guard opens every converter in this class.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            Sharpness target = new Sharpness();
            // Protect is chosen by a fixed ladder shared by every converter here: hidden gives
            // "1", visible and editable gives "4", visible but not editable gives "3" when grayed
            // out and "2" otherwise. AllowEdit wins over GrayOut, so Visible=true, AllowEdit=true,
            // GrayOut=true still yields "4". Visible=true, AllowEdit=false, GrayOut=true yields
            // "3".
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }
            }
            else
            {
                target.Protect = 1.ToString();
            }

            // Value is written whatever the visibility, so a hidden setting still carries its
            // default. The enum is cast to int first, so the text is the numeric code (for example
            // "2") and not the enum member's name.
            target.Value = ((int)source.Default).ToString();

            return target;
        }

        /// <summary>
        /// Converts a resolution setting. It sets the same Protect ladder and Value as the other
        /// converters, and while visible it also lists the resolutions the user may pick.
        /// </summary>
        private static ResolutionSetting ToResolutionSetting(ScanResolutionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ResolutionSetting target = new ResolutionSetting();
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }

                // The selection item and its list are created only in the visible branch. For a
                // hidden setting they are never assigned here, and the target carries only Protect
                // "1" and the Value.
                target.ResolutionSelectionItem = new ResolutionSelectionItem();
                target.ResolutionSelectionItem.ResolutionList = new ResolutionList();

                // source.Selectable is read without a null check, so it must be set whenever
                // Visible is true. Each flag maps to a fixed code from 1 to 5 in the order tested.
                // For example, with only Dpi200x200 and Dpi600x600 true, the list becomes ["2",
                // "5"]. With no flag true the list exists but is empty.
                if (source.Selectable.Dpi200x100)
                {
                    target.ResolutionSelectionItem.ResolutionList.Add(1.ToString());
                }
                if (source.Selectable.Dpi200x200)
                {
                    target.ResolutionSelectionItem.ResolutionList.Add(2.ToString());
                }
                if (source.Selectable.Dpi300x300)
                {
                    target.ResolutionSelectionItem.ResolutionList.Add(3.ToString());
                }
                if (source.Selectable.Dpi400x400)
                {
                    target.ResolutionSelectionItem.ResolutionList.Add(4.ToString());
                }
                if (source.Selectable.Dpi600x600)
                {
                    target.ResolutionSelectionItem.ResolutionList.Add(5.ToString());
                }

            }
            else
            {
                target.Protect = 1.ToString();
            }

            // The default resolution is copied as its integer code even when that resolution is
            // not among the selectable ones; nothing here checks the two against each other.
            target.Value = ((int)source.Default).ToString();

            return target;
        }

        /// <summary>
        /// Converts a color setting with the same Protect ladder and Value, adding a list of
        /// selectable color modes when visible.
        /// </summary>
        private static ColorSetting ToColorSetting(ScanColorSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ColorSetting target = new ColorSetting();
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }

                // As with resolution, the selection item and its list exist only for a visible
                // setting; hidden color settings get no list at all.
                target.ScanColorSelectionItem = new ScanColorSelectionItem();
                target.ScanColorSelectionItem.ScanColorModeList = new ScanColorModeList();

                // Six flags map to codes 1 to 6 in the order tested. For example, FullColor,
                // GrayScale and AutoColor true give ["1", "4", "6"]. source.Selectable must be
                // non-null here because it is dereferenced for every flag.
                if (source.Selectable.FullColor)
                {
                    target.ScanColorSelectionItem.ScanColorModeList.Add(1.ToString());
                }
                if (source.Selectable.Black)
                {
                    target.ScanColorSelectionItem.ScanColorModeList.Add(2.ToString());
                }
                if (source.Selectable.BiColor)
                {
                    target.ScanColorSelectionItem.ScanColorModeList.Add(3.ToString());
                }
                if (source.Selectable.GrayScale)
                {
                    target.ScanColorSelectionItem.ScanColorModeList.Add(4.ToString());
                }
                if (source.Selectable.MonoColor)
                {
                    target.ScanColorSelectionItem.ScanColorModeList.Add(5.ToString());
                }
                if (source.Selectable.AutoColor)
                {
                    target.ScanColorSelectionItem.ScanColorModeList.Add(6.ToString());
                }

            }
            else
            {
                target.Protect = 1.ToString();
            }

            // Value is the default color mode's enum integer as text, set after the visibility
            // branch, so it is present for hidden settings too.
            target.Value = ((int)source.Default).ToString();

            return target;
        }

        /// <summary>
        /// Both imported namespaces define a type named ScanSizeSetting, so the return and
        /// parameter types are written in full to pick the interface-side target and the panel-side
        /// source.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.ScanSizeSetting ToScanSizeSetting(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.ScanSizeSetting target = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.ScanSizeSetting();

            // Value is the default size type's integer code. The three checks after it fill at
            // most one detail field, because Default can equal only one of StandardSize, PhotoSize
            // or the value 255.
            target.Value = ((int)source.Default).ToString();
            if (source.Default == CommonLibrary.Facade.ScanSizeType.StandardSize)
            {
                // The standard size is copied as its integer code only when the default type is
                // StandardSize. Otherwise FixedFormSize is left unassigned even if
                // source.StandardSize holds a value.
                target.FixedFormSize = ((int)source.StandardSize).ToString();
            }
            if (source.Default == CommonLibrary.Facade.ScanSizeType.PhotoSize)
            {
                target.PhotoSize = ((int)source.PhotoSize).ToString();
            }
            // The custom case is recognised by the raw integer 255, the same code that is added to
            // the size-type list below when custom size is selectable. If that code changes in one
            // place, it must change in the other.
            if ((int)source.Default == 255)
            {
                // source.CustomSize is dereferenced only in this branch, so it must be non-null
                // whenever the default type's integer is 255.
                target.CustomSize = new CustomSize();
                // X and Y are formatted with the invariant culture, so their text does not depend
                // on the current culture of the machine running the conversion.
                target.CustomSize.X = source.CustomSize.X.ToString(CultureInfo.InvariantCulture);
                target.CustomSize.Y = source.CustomSize.Y.ToString(CultureInfo.InvariantCulture);
            }



            // Protect is set after the value fields, but it follows the same ladder as the other
            // converters: 1 hidden, 4 editable, 3 grayed, 2 otherwise.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }

                // The nested chain of selection item, size list, details and value list is built
                // step by step, because each level must exist before the next property can be set
                // on it.
                target.ScanSizeSelectionItem = new ScanSizeSelectionItem();
                target.ScanSizeSelectionItem.ScanSizeList = new ScanSizeList();
                target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails = new ScanSizeSettingDetails();
                target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList = new ScanSizeVaueList();
                // Size types are added in the order Auto, Custom, Photo, Standard, so the list is
                // not sorted by code. With all four flags true it reads ["1", "255", "3", "2"].
                if (source.ScanSizeValueSelectable.Auto)
                {
                    target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(1.ToString());
                }

                if (source.ScanSizeValueSelectable.CustomSize)
                {
                    target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(255.ToString());
                }
                if (source.ScanSizeValueSelectable.PhotoSize)
                {
                    target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(3.ToString());
                }
                if (source.ScanSizeValueSelectable.StandardSize)
                {
                    target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(2.ToString());
                }
                // The fixed-form size list is built only when the default type is StandardSize.
                // With any other default the list stays unassigned, whatever the
                // FixedFormSizeSelectable flags say.
                if (source.Default == CommonLibrary.Facade.ScanSizeType.StandardSize)
                {
                    target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList = new FixedFormSizeList();
                    // Each paper flag maps to its own code, and the order of the tests is not
                    // numeric. For example, A3Sef gives "1", A4Lef gives "3" and A4Sef gives "2".
                    // With only A4Lef and A4Sef true, the list is ["3", "2"].
                    if (source.FixedFormSizeSelectable.A3Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(1.ToString());
                    }
                    if (source.FixedFormSizeSelectable.A4Lef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(3.ToString());
                    }
                    if (source.FixedFormSizeSelectable.A4Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(2.ToString());
                    }
                    if (source.FixedFormSizeSelectable.A5Lef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(5.ToString());
                    }
                    if (source.FixedFormSizeSelectable.A5Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(4.ToString());
                    }
                    if (source.FixedFormSizeSelectable.A6CardLef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(27.ToString());
                    }
                    if (source.FixedFormSizeSelectable.A6CardSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(24.ToString());
                    }
                    if (source.FixedFormSizeSelectable.A6Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(6.ToString());
                    }
                    if (source.FixedFormSizeSelectable.B4Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(7.ToString());
                    }
                    if (source.FixedFormSizeSelectable.B5Lef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(9.ToString());
                    }
                    if (source.FixedFormSizeSelectable.B5Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(8.ToString());
                    }
                    if (source.FixedFormSizeSelectable.B6Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(10.ToString());
                    }
                    if (source.FixedFormSizeSelectable.EnvelopeLef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(26.ToString());
                    }
                    if (source.FixedFormSizeSelectable.EnvelopeSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(23.ToString());
                    }
                    if (source.FixedFormSizeSelectable.ExecutiveLef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(16.ToString());
                    }
                    if (source.FixedFormSizeSelectable.ExecutiveSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(15.ToString());
                    }
                    if (source.FixedFormSizeSelectable.FoolscapSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(22.ToString());
                    }
                    if (source.FixedFormSizeSelectable.LedgerSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(11.ToString());
                    }
                    if (source.FixedFormSizeSelectable.LegalSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(12.ToString());
                    }
                    if (source.FixedFormSizeSelectable.LetterLef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(14.ToString());
                    }
                    if (source.FixedFormSizeSelectable.LetterSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(13.ToString());
                    }
                    if (source.FixedFormSizeSelectable.PostCardLef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(28.ToString());
                    }
                    if (source.FixedFormSizeSelectable.PostCardSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(25.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Prc16KLef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(21.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Prc16KSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(20.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Prc8KSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(19.ToString());
                    }
                    if (source.FixedFormSizeSelectable.StatementLef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(18.ToString());
                    }
                    if (source.FixedFormSizeSelectable.StatementSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(17.ToString());
                    }
                    // The remaining flags add codes 29 to 31 and 34 to 40 after all the earlier
                    // ones. The list order follows these tests, not the codes, and no flag here
                    // produces 32 or 33.
                    if (source.FixedFormSizeSelectable.LetterLegalMixed)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(29.ToString());
                    }
                    if (source.FixedFormSizeSelectable.SP_Folio)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(30.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Size_8x10Half)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(31.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Size_8Halfx13Half)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(34.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Size_8Halfx13)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(35.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Folio)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(36.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Size_8OneEighthx13Quarter)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(37.ToString());
                    }
                    if (source.FixedFormSizeSelectable.Size_8x10)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(38.ToString());
                    }
                    if (source.FixedFormSizeSelectable.DoublePostcard)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(39.ToString());
                    }
                    if (source.FixedFormSizeSelectable.B5_ISO)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(40.ToString());
                    }
                }
                // The photo size list is built only when the default type is PhotoSize, just as
                // the fixed-form list depends on StandardSize. At most one of the two lists is
                // therefore created in a single call.
                if (source.Default == CommonLibrary.Facade.ScanSizeType.PhotoSize)
                {
                    target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList = new PhotoSizeList();
                    // Photo flags map to codes 1 to 14 in a non-sequential order. For example,
                    // Elef gives "4", Lsef gives "1" and R2Lef gives "14". With Lsef and
                    // Size10x15Lef true, the list is ["1", "8"].
                    if (source.PhotoSizeSelectable.Elef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(4.ToString());
                    }
                    if (source.PhotoSizeSelectable.Esef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(3.ToString());
                    }
                    if (source.PhotoSizeSelectable.Llef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(2.ToString());
                    }
                    if (source.PhotoSizeSelectable.Lsef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(1.ToString());
                    }
                    if (source.PhotoSizeSelectable.R2Lef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(14.ToString());
                    }
                    if (source.PhotoSizeSelectable.R2Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(13.ToString());
                    }
                    if (source.PhotoSizeSelectable.Size10x15Lef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(8.ToString());
                    }
                    if (source.PhotoSizeSelectable.Size10x15Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(7.ToString());
                    }
                    if (source.PhotoSizeSelectable.Size13x18Lef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(6.ToString());
                    }
                    if (source.PhotoSizeSelectable.Size13x18Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(5.ToString());
                    }
                    if (source.PhotoSizeSelectable.Size9x13Lef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(10.ToString());
                    }
                    if (source.PhotoSizeSelectable.Size9x13Sef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(9.ToString());
                    }
                    if (source.PhotoSizeSelectable.StandardLef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(12.ToString());
                    }
                    if (source.PhotoSizeSelectable.StandardSef)
                    {
                        target.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(11.ToString());
                    }
                }

            }
            else
            {
                // A hidden size setting gets Protect "1" and no selection item. The value and
                // detail fields set above the visibility check stay in place.
                target.Protect = 1.ToString();
            }

            return target;
        }

        /// <summary>
        /// Converts an original-direction setting: Value first, then the Protect ladder, then, for
        /// a visible setting, the list of directions the user may choose.
        /// </summary>
        private static DirectionSetting ToDirectionSetting(ScanOriginalDirectionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            DirectionSetting target = new DirectionSetting();

            // Value is assigned before the visibility branch, so it is present whether or not the
            // setting is shown.
            target.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }

                target.DirectionSelectionItem = new DirectionSelectionItem();
                target.DirectionSelectionItem.DirectionList = new DirectionList();
                // Directions are tested in the order Bottom, Left, Right, Top, while Top's code is
                // 1. With all four true, the list is ["2", "3", "4", "1"].
                if (source.Selectable.Bottom)
                {
                    target.DirectionSelectionItem.DirectionList.Add(2.ToString());
                }
                if (source.Selectable.Left)
                {
                    target.DirectionSelectionItem.DirectionList.Add(3.ToString());
                }
                if (source.Selectable.Right)
                {
                    target.DirectionSelectionItem.DirectionList.Add(4.ToString());
                }
                if (source.Selectable.Top)
                {
                    target.DirectionSelectionItem.DirectionList.Add(1.ToString());
                }

            }
            else
            {
                // Hidden directions get Protect "1" and no DirectionSelectionItem.
                target.Protect = 1.ToString();
            }

            return target;
        }

        /// <summary>
        /// Converts the duplex setting with the same pattern: Value, Protect ladder, and a list of
        /// selectable duplex modes for a visible setting.
        /// </summary>
        private static ScanDuplex ToDuplex(ScanDuplexSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ScanDuplex target = new ScanDuplex();

            // The default duplex mode is copied as its enum integer text before visibility is
            // checked.
            target.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }

                target.ScanDuplexSelectionItem = new ScanDuplexSelectionItem();
                target.ScanDuplexSelectionItem.ScanDuplexModeList = new ScanDuplexModeList();

                // Modes are added in the order CoverAndDuplex, Duplex, Simplex, so all three true
                // give ["3", "2", "1"], the reverse of their codes.
                if (source.Selectable.CoverAndDuplex)
                {
                    target.ScanDuplexSelectionItem.ScanDuplexModeList.Add(3.ToString());
                }
                if (source.Selectable.Duplex)
                {
                    target.ScanDuplexSelectionItem.ScanDuplexModeList.Add(2.ToString());
                }
                if (source.Selectable.Simplex)
                {
                    target.ScanDuplexSelectionItem.ScanDuplexModeList.Add(1.ToString());
                }

            }
            else
            {
                // A hidden duplex setting keeps its Value but gets Protect "1" and no mode list.
                target.Protect = 1.ToString();
            }

            return target;
        }

        /// <summary>
        /// Converts the binding position setting with the same pattern, listing selectable
        /// positions for a visible setting.
        /// </summary>
        private static BindingPositionSetting ToBindingPositionSetting(ScanBindingPositionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            BindingPositionSetting target = new BindingPositionSetting();

            // The default binding position is written as its integer code, whatever the
            // visibility.
            target.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }

                target.BindingPositionSelectionItem = new BindingPositionSelectionItem();
                target.BindingPositionSelectionItem.BindingPositionList = new BindingPositionList();

                // Auto, Left and Top map to codes 1, 2 and 3 in that order. For example, Left and
                // Top true give ["2", "3"].
                if (source.Selectable.Auto)
                {
                    target.BindingPositionSelectionItem.BindingPositionList.Add(1.ToString());
                }
                if (source.Selectable.Left)
                {
                    target.BindingPositionSelectionItem.BindingPositionList.Add(2.ToString());
                }
                if (source.Selectable.Top)
                {
                    target.BindingPositionSelectionItem.BindingPositionList.Add(3.ToString());
                }

            }
            else
            {
                // Hidden binding positions carry only Protect "1" and the Value.
                target.Protect = 1.ToString();
            }

            return target;
        }

        /// <summary>
        /// Converts the originals setting. Unlike the others, this target has no top-level Value:
        /// it stores the selectable mixed-original modes and four original-handling details inside
        /// SettingDetails.
        /// </summary>
        private static OriginalsSetting ToOriginalsSetting(ScanOriginalsSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            OriginalsSetting target = new OriginalsSetting();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }

                // SettingDetails is created here only on the visible path, together with its
                // selection item and list. The hidden path relies on the null check further down
                // to create it.
                target.SettingDetails = new SettingDetails();
                target.SettingDetails.OriginalsSettingSelectionItem = new OriginalsSettingSelectionItem();
                target.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList = new OriginalsSettingList();

                // source.SettingDetails and its Selectable must both be non-null here. Modes are
                // tested in the order DifferentWidthMixed, None, SameWidthMixed, so all three give
                // ["3", "1", "2"].
                if (source.SettingDetails.Selectable.DifferentWidthMixed)
                {
                    target.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(3.ToString());
                }
                if (source.SettingDetails.Selectable.None)
                {
                    target.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(1.ToString());
                }
                if (source.SettingDetails.Selectable.SameWidthMixed)
                {
                    target.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(2.ToString());
                }

            }
            else
            {
                target.Protect = 1.ToString();
            }
            // On the hidden path nothing has created SettingDetails yet. Without this step,
            // writing LongOriginal below would throw a NullReferenceException. On the visible path
            // the existing object is kept, so its selection list survives.
            if (target.SettingDetails == null)
            {
                target.SettingDetails = new SettingDetails();
            }
            // These four detail values are copied for hidden and visible settings alike. The three
            // boolean ones pass through OAPConvert.ONOFF, and source.SettingDetails is
            // dereferenced unconditionally, so it must always be set.
            target.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.SettingDetails.LongOriginal);

            // MixedOriginal is stored as the integer code of its enum, in the same form as the
            // codes added to OriginalsSettingList above.
            target.SettingDetails.MixedOriginal = ((int)source.SettingDetails.MixedOriginal).ToString();

            target.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);

            target.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);

            return target;
        }

        /// <summary>
        /// Converts the despeckle setting into a Protect code and an on/off Value; no selectable
        /// list is built.
        /// </summary>
        private static Despeckle ToDespeckle(ScanDespeckleSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            Despeckle target = new Despeckle();
            // This is the same Protect ladder as elsewhere: 1 hidden, 4 editable, 3 grayed out, 2
            // visible but fixed.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    target.Protect = 4.ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        target.Protect = 3.ToString();
                    }
                    else
                    {
                        target.Protect = 2.ToString();
                    }
                }
            }
            else
            {
                target.Protect = 1.ToString();
            }

            // Value comes from the boolean Enable through OAPConvert.ONOFF rather than from an
            // enum Default as in the other converters. It is set for hidden and visible settings
            // alike.
            target.Value = OAPConvert.ONOFF(source.Enable);

            return target;
        }
    }
}
