/*
 * Turns panel-side scan setting objects into the browser interface's scan setting objects, writing
 * every enum and flag as a numeric string. Each private static converter throws
 * ArgumentNullException for a null source, allocates a fresh result and derives one Protect code
 * from the Visible, AllowEdit and GrayOut flags with the same nested test. It then copies the
 * current value and, for the richer settings, fills lists of selectable choices or nested detail
 * objects. The converters share no state and can be called in any order; each reads only its own
 * source argument.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    partial class ScanSettingConvert
    {
        /// <summary>
        /// Maps the blank page removal setting to a Protect code plus an on/off Value; it has no
        /// choice list or nested detail.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.BlankPageRemoval ToBlankPageRemoval(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanBlankPageRemovalSetting source)
        {
            // A null source is rejected up front so that the property reads below never
            // dereference null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Members not assigned below are left at whatever the result type's constructor sets.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.BlankPageRemoval result = new IF.Common.ScanSettingNS.BlankPageRemoval();

            // Visibility is tested first, so a hidden item is Hidden whatever AllowEdit and
            // GrayOut say. Otherwise AllowEdit wins over GrayOut. For example, Visible=true,
            // AllowEdit=false and GrayOut=true gives Disabled, while the same with GrayOut=false
            // gives ReadOnly.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Editable).ToString();
                }
                else
                {
                    // GrayOut is only consulted for a visible item that cannot be edited; it
                    // separates a greyed-out control from a plain read-only one.
                    if (source.GrayOut)
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Disabled).ToString(); ;
                    }
                    else
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.ReadOnly).ToString(); ;
                    }
                }
            }
            else
            {
                // Hidden is written as the int value of the ItemProtect member turned into a
                // string, like the other three codes.
                result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Hidden).ToString(); ;
            }

            // Enable is written through ONOFF in all four Protect cases, so even a hidden item
            // reports whether it is switched on.
            result.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.Enable);

            return result;
        }



        /// <summary>
        /// Maps the book original setting. The selectable layouts are listed only when visible, and
        /// the opening, output, frame erase and centre erase details are filled only when the
        /// setting is on.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.BookOriginal ToBookOriginal(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanBookOriginalSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.BookOriginal result = new IF.Common.ScanSettingNS.BookOriginal();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Editable).ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Disabled).ToString(); ;
                    }
                    else
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.ReadOnly).ToString(); ;
                    }
                }

                // The selection item and its list are created only in the visible branch; for a
                // hidden item neither is assigned here.
                result.BookOriginalSelectionItem = new IF.Common.ScanSettingNS.BookOriginalSelectionItem();
                result.BookOriginalSelectionItem.BookOriginalList = new IF.Common.ScanSettingNS.BookOriginalList();

                // The checks run in a fixed order: book spread, front and back cover, front cover,
                // then separate. That order becomes the order of entries in the list, and if no
                // flag is set the list stays empty.
                if (source.Selectable.BookSpread)
                {
                    result.BookOriginalSelectionItem.BookOriginalList.Add(((int)CommonLibrary.Common.Enum.BookOriginal.BookOriginal).ToString());
                }
                if (source.Selectable.FrontAndBackCover)
                {
                    result.BookOriginalSelectionItem.BookOriginalList.Add(((int)CommonLibrary.Common.Enum.BookOriginal.FrontBackCover).ToString());
                }
                if (source.Selectable.FrontCover)
                {
                    result.BookOriginalSelectionItem.BookOriginalList.Add(((int)CommonLibrary.Common.Enum.BookOriginal.FrontCover).ToString());
                }
                if (source.Selectable.Separate)
                {
                    result.BookOriginalSelectionItem.BookOriginalList.Add(((int)CommonLibrary.Common.Enum.BookOriginal.Separate).ToString());
                }
            }
            else
            {
                // In the hidden branch no selection list is built, but Value and the enabled
                // details below are still produced.
                result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Hidden).ToString(); ;
            }

            // Value is written before the detail block, because that block tests the string just
            // stored rather than source.Enable.
            result.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.Enable);

            // The details are filled only when the string from ONOFF equals "1". Any other result
            // leaves OpeningMethod, OutputMethod, FrameErase and CenterErase unassigned.
            if (result.Value == "1")
            {
                result.OpeningMethod = ((int)source.OpeningMethod).ToString();
                result.OutputMethod = ((int)source.OutputMethod).ToString();
                // FrameErase is created whenever the book setting is on, even if frame erase
                // itself is off; in that case only its Value is set.
                result.FrameErase = new IF.Common.ScanSettingNS.FrameErase();
                result.FrameErase.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.FrameErase.Value);
                // Like the outer block, the erase geometry is copied only when the converted frame
                // erase flag equals "1".
                if (result.FrameErase.Value == "1")
                {
                    result.FrameErase.FrameEraseType = ((int)source.FrameErase.Type).ToString();
                    // The type is compared as strings against the EntireFrame code. Every other
                    // type value takes the else branch and is treated as separate edges.
                    if (result.FrameErase.FrameEraseType == ((int)CommonLibrary.Common.Enum.FrameEraseType.EntireFrame).ToString())
                    {
                        result.FrameErase.EntireFrame = new IF.Common.ScanSettingNS.EntireFrame();
                        // The invariant culture keeps the amount's text independent of the
                        // thread's culture. For example, a fractional amount such as 2.5 would be
                        // written with a period even where the local decimal separator is a comma.
                        result.FrameErase.EntireFrame.EraseAmount = source.FrameErase.EntireFrame.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // In the per-edge form all four edges are always written, each with its
                        // own amount and its own erase mode code.
                        result.FrameErase.Separate = new IF.Common.ScanSettingNS.Separate();
                        result.FrameErase.Separate.Top = new IF.Common.ScanSettingNS.Top();
                        result.FrameErase.Separate.Top.EraseAmount = source.FrameErase.Separate.Top.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        // The edge's Value holds the int code of its erase mode, while EraseAmount
                        // holds the width in invariant-culture text.
                        result.FrameErase.Separate.Top.Value = ((int)source.FrameErase.Separate.Top.TopErase).ToString();
                        result.FrameErase.Separate.Bottom = new IF.Common.ScanSettingNS.Bottom();
                        result.FrameErase.Separate.Bottom.EraseAmount = source.FrameErase.Separate.Bottom.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        result.FrameErase.Separate.Bottom.Value = ((int)source.FrameErase.Separate.Bottom.BottomErase).ToString();
                        result.FrameErase.Separate.Left = new IF.Common.ScanSettingNS.Left();
                        result.FrameErase.Separate.Left.EraseAmount = source.FrameErase.Separate.Left.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        result.FrameErase.Separate.Left.Value = ((int)source.FrameErase.Separate.Left.LeftErase).ToString();
                        result.FrameErase.Separate.Right = new IF.Common.ScanSettingNS.Right();
                        result.FrameErase.Separate.Right.EraseAmount = source.FrameErase.Separate.Right.EraseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        result.FrameErase.Separate.Right.Value = ((int)source.FrameErase.Separate.Right.RightErase).ToString();
                    }
                }

                // CenterErase is built whenever the book setting is on. EraseWidth is copied even
                // when the centre erase flag is off.
                result.CenterErase = new IF.Common.ScanSettingNS.CenterErase();
                result.CenterErase.Value = CommonLibrary.Facade.OAPConvert.ONOFF(source.CenterErase.Value);
                // The width uses the invariant culture, like the frame erase amounts, so its text
                // does not vary with the machine's regional settings.
                result.CenterErase.EraseWidth = source.CenterErase.EraseWidth.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return result;
        }

        /// <summary>
        /// Maps the separate scan setting: a Protect code plus the int value of the source's
        /// Default enum as Value, with no on/off conversion and no choice list.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.SeparateScan ToSeparateScan(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.SeparateScan result = new IF.Common.ScanSettingNS.SeparateScan();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Editable).ToString(); ;
                }
                else
                {
                    if (source.GrayOut)
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Disabled).ToString(); ;
                    }
                    else
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.ReadOnly).ToString(); ;
                    }
                }
            }
            else
            {
                result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Hidden).ToString(); ;
            }

            // Default is an enum, so its numeric code is written rather than an ONOFF string.
            result.Value = ((int)source.Default).ToString();

            return result;
        }

        /// <summary>
        /// Maps the original type setting. Value and the conditional PhotoType are written before
        /// the visibility test, so a hidden item still carries them. When visible, two lists are
        /// also built: the selectable original types and the selectable photo types.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.OriginalTypeSetting ToOriginalTypeSetting(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.OriginalTypeSetting result = new IF.Common.ScanSettingNS.OriginalTypeSetting();           

            // Value is the int of the facade enum ScanOriginalType, while the choice lists below
            // use members of CommonLibrary.Common.Enum.ScanOriginalType. How the two sets of
            // numbers line up depends on those two enum definitions.
            result.Value = ((int)source.Default).ToString();

            // A photo type is only written when the default type involves photos, meaning Photo or
            // TextAndPhoto. For Text, for example, PhotoType is left unassigned.
            if (source.Default == CommonLibrary.Facade.ScanOriginalType.Photo ||
                source.Default == CommonLibrary.Facade.ScanOriginalType.TextAndPhoto)
            { 
                result.PhotoType = ((int)source.PhotoType).ToString();
            }

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Editable).ToString(); ;
                }
                else
                {
                    if (source.GrayOut)
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Disabled).ToString(); ;
                    }
                    else
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.ReadOnly).ToString(); ;
                    }
                }

                // The whole chain of nested objects has to be created before the Add calls below,
                // because each Add reaches through it to OriginalTypeValueList.
                result.OriginalTypeSelectionItem = new IF.Common.ScanSettingNS.OriginalTypeSelectionItem();
                result.OriginalTypeSelectionItem.OriginalTypeList = new IF.Common.ScanSettingNS.OriginalTypeList();
                result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails = new IF.Common.ScanSettingNS.OriginalTypeSettingDetails();
                result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList = new IF.Common.ScanSettingNS.OriginalTypeValueList();

                // Each selectable flag adds one code in the order listed, so the list holds
                // between zero and six entries in a fixed order.
                if (source.OriginalTypeSelectable.CopiedPaper)
                {
                    result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)CommonLibrary.Common.Enum.ScanOriginalType.Manuscript_CopiedPaper).ToString());
                }
                if (source.OriginalTypeSelectable.DotMatrixOriginal)
                {
                    result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)CommonLibrary.Common.Enum.ScanOriginalType.Manuscript_DotMatrixOriginal).ToString());
                }
                if (source.OriginalTypeSelectable.Photo)
                {
                    result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)CommonLibrary.Common.Enum.ScanOriginalType.Manuscript_PhotoOriginal).ToString());
                }
                if (source.OriginalTypeSelectable.Text)
                {
                    result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)CommonLibrary.Common.Enum.ScanOriginalType.Manuscript_Text).ToString());
                }
                if (source.OriginalTypeSelectable.TextAndPhoto)
                {
                    result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)CommonLibrary.Common.Enum.ScanOriginalType.Manuscript_TextAndPhotoOriginal).ToString());
                }
                if (source.OriginalTypeSelectable.TextCompressionPriority)
                {
                    result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)CommonLibrary.Common.Enum.ScanOriginalType.Manuscript_TextCompressionOriginal).ToString());
                }

                // Photo types go in their own list beside the original type list. This list is
                // built for any visible item, even one whose default type is not a photo type.
                result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList = new IF.Common.ScanSettingNS.PhotoTypeList();
                if (source.PhotoTypeSelectable.PhotoPaper)
                {
                    result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.Add(((int)CommonLibrary.Common.Enum.PhotoType.PhotoType_PhotoPaper).ToString());
                }
                if (source.PhotoTypeSelectable.PrintedPhoto)
                {
                    result.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.Add(((int)CommonLibrary.Common.Enum.PhotoType.PhotoType_PrintedPhoto).ToString());
                }
            }
            else
            {
                result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Hidden).ToString(); ;
            }

            return result;
        }

        /// <summary>
        /// Maps the background removal setting, which has two independent levels: the outer setting
        /// with its own Protect and Value, and a nested BackgroundRemovalType with its own Protect,
        /// Value and choice list.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.BackgroundRemovalSetting ToBackgroundRemovalSetting(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanBackgroundRemovalSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.BackgroundRemovalSetting result = new IF.Common.ScanSettingNS.BackgroundRemovalSetting();

            // Value and RemovalLevel are computed before the visibility test, so they are present
            // even when the outer item is hidden.
            result.Value = ((int)source.Default).ToString();

            // A numeric level is only written when the default mode is ManaulLevel; in every other
            // mode RemovalLevel is left unassigned.
            if (source.Default == CommonLibrary.Facade.ScanBackgroundRemovalType.ManaulLevel)
            {
                result.RemovalLevel = source.ManaulLevel.ToString();
            }

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Editable).ToString(); ;
                }
                else
                {
                    if (source.GrayOut)
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Disabled).ToString(); ;
                    }
                    else
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.ReadOnly).ToString(); ;
                    }
                }
            }
            else
            {
                result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Hidden).ToString(); ;
            }
            // The nested type object is created whatever the outer visibility is. Its Protect
            // comes only from its own flags, so an outer Hidden item can still carry an Editable
            // type.
            result.BackgroundRemovalType = new IF.Common.ScanSettingNS.BackgroundRemovalType();
            result.BackgroundRemovalType.Value = ((int)source.BackgroundRemovalType.Default).ToString();

            // This is the same Protect ladder as above, applied to the nested setting's flags. Its
            // choice list exists only when the nested setting is visible.
            if (source.BackgroundRemovalType.Visible)
            {
                if (source.BackgroundRemovalType.AllowEdit)
                {
                    result.BackgroundRemovalType.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Editable).ToString(); ;
                }
                else
                {
                    if (source.BackgroundRemovalType.GrayOut)
                    {
                        result.BackgroundRemovalType.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Disabled).ToString(); ;
                    }
                    else
                    {
                        result.BackgroundRemovalType.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.ReadOnly).ToString(); ;
                    }
                }

                // Bleed removal is checked before discoloration adjustment, so that is the list's
                // order, and with neither flag set the list is empty.
                result.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem = new IF.Common.ScanSettingNS.BackgroundRemovalTypeSelectionItem();
                result.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList = new IF.Common.ScanSettingNS.BackgroundRemovalTypeList();

                if (source.BackgroundRemovalType.Selectable.BleedRemoval)
                {
                    result.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Add(((int)CommonLibrary.Common.Enum.ScanBackgroundRemovalType.BleedRemoval).ToString());
                }
                if (source.BackgroundRemovalType.Selectable.DiscolorationAdjustment)
                {
                    result.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Add(((int)CommonLibrary.Common.Enum.ScanBackgroundRemovalType.DiscolorationAdjustment).ToString());
                }
            }
            else
            {
                result.BackgroundRemovalType.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Hidden).ToString(); ;
            }

            return result;
        }

        /// <summary>
        /// Maps the density setting: the density level as text plus the usual Protect code, with no
        /// choice list.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.DensitySetting ToDensitySetting(DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanDensitySetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS.DensitySetting result = new IF.Common.ScanSettingNS.DensitySetting();

            // The level is copied before the visibility test, so a hidden density setting still
            // reports its level.
            result.DensityLevel = source.DensityLevel.ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Editable).ToString();
                }
                else
                {
                    if (source.GrayOut)
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Disabled).ToString();
                    }
                    else
                    {
                        result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.ReadOnly).ToString();
                    }
                }
            }
            else
            {
                // For a hidden density item only Protect changes; DensityLevel keeps the value set
                // above.
                result.Protect = ((int)CommonLibrary.Common.Enum.ItemProtect.Hidden).ToString();
            }

            return result;
        }
    }
}
