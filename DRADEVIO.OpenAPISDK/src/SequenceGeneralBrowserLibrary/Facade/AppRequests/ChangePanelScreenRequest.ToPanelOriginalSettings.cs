/*
 * Converts the string-valued scan settings of a change-screen request into the typed scan setting
 * objects of the panel library, with one private static converter per setting kind. Each converter
 * rejects a null source, builds a fresh result, and turns a Protect code from 1 to 4 into the
 * AllowEdit, Visible and GrayOut flags. Numeric text becomes enum values, with -1 stored when the
 * text does not parse or names no defined member. Lists of codes switch on selectable flags that
 * were first reset to false. The converters share no state and do not call each other, so they can
 * run in any order.
 */
using System;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.DS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using ChangePanelScreenParam = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ChangePanelScreenParam;
using OriginalsSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.OriginalsSetting;
using Despeckle = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.Despeckle;
using BlankPageRemoval = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.BlankPageRemoval;
using BookOriginal = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.BookOriginal;
using SeparateScan = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.SeparateScan;
using ScanOriginalsSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalsSetting;
using ScanDespeckleSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanDespeckleSetting;
using ScanBlankPageRemovalSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanBlankPageRemovalSetting;
using ScanBookOriginalSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanBookOriginalSetting;
using OriginalTypeSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.OriginalTypeSetting;
using BackgroundRemovalSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.BackgroundRemovalSetting;
using DensitySetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.DensitySetting;
using DeleteBlankPageSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.DeleteBlankPageSetting;
using ScanSeparateSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting;
using ScanOriginalTypeSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting;
using ScanBackgroundRemovalSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanBackgroundRemovalSetting;
using ScanDensitySetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanDensitySetting;
using ScanDeleteBlankPageSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    using OAW_ScanMixedOriginalType = CommonLibrary.Facade.ScanMixedOriginalType;
    using OAW_ScanBookOriginalOutputMethodType = CommonLibrary.Facade.ScanBookOriginalOutputMethodType;
    using OAW_ScanOpeningMethodType = CommonLibrary.Facade.ScanOpeningMethodType;
    using OAW_ScanFrameEraseTop = CommonLibrary.Facade.ScanFrameEraseTop;
    using OAW_ScanFrameEraseBottom = CommonLibrary.Facade.ScanFrameEraseBottom;
    using OAW_ScanFrameEraseLeft = CommonLibrary.Facade.ScanFrameEraseLeft;
    using OAW_ScanFrameEraseRight = CommonLibrary.Facade.ScanFrameEraseRight;
    using OAW_ScanEraseType = CommonLibrary.Facade.ScanEraseType;
    using OAW_ScanSeparateType = CommonLibrary.Facade.ScanSeparateType;
    using OAW_ScanOriginalType = CommonLibrary.Facade.ScanOriginalType;
    using OAW_ScanPhotoType = CommonLibrary.Facade.ScanPhotoType;
    using OAW_ScanBackgroundRemovalType = CommonLibrary.Facade.ScanBackgroundRemovalType;
    using OAW_ScanDeleteBlankPageType = CommonLibrary.Facade.ScanDeleteBlankPageType;

    /// <summary>
    /// パネル画面遷移要求クラス
    /// </summary>
    public abstract partial class ChangePanelScreenRequest : GeneralBrowserAppRequest
    {
        /// <summary>
        /// スキャン原稿設定の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>原稿設定の設定内容</returns>
        private static ScanOriginalsSetting ToScanOriginalsSetting(OriginalsSetting source)
        {
            // Everything below reads members of source without checking source itself again, so a
            // null fails here, naming the parameter, instead of failing later with a
            // NullReferenceException.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A new result is created on every call and returned as is. Nothing is cached, so two
            // calls with the same source give two independent objects.
            ScanOriginalsSetting result = new ScanOriginalsSetting();

            // ----------------------------------
            //   SelectableOriginalMixStr
            // ----------------------------------
            #region SelectableOriginalMixStr
            result.SettingDetails.Selectable.DifferentWidthMixed = false;
            // The three mixed-original choices all start false. Only codes actually found in
            // OriginalsSettingList further down switch one on, so a missing or empty list leaves
            // every choice unselectable.
            result.SettingDetails.Selectable.None = false;
            result.SettingDetails.Selectable.SameWidthMixed = false;
            #endregion

            // ----------------------------------
            //   設定値保護
            // ----------------------------------
            #region analyze Protect
            if (source.Protect != null)
            {
                // Protect is parsed with Int32.Parse, not TryParse. Non-numeric text, including an
                // empty string, throws FormatException, and a value outside the Int32 range throws
                // OverflowException. A numeric code other than 1 to 4 matches no case, so the
                // access fields keep whatever the new result already held.
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 hides the setting entirely: it is neither editable nor visible.
                    // GrayOut is not assigned in this case.
                    case 1:
                        // None
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 shows the setting but locks it without graying it out, which differs
                    // from code 3 only in the GrayOut flag.
                    case 2:
                        // @Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 shows the setting locked and grayed out. For example, Protect "3"
                    // gives AllowEdit false, Visible true and GrayOut true.
                    case 3:
                        // Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 is the only code that makes the setting editable. GrayOut is left
                    // unassigned here, so it keeps its prior value.
                    case 4:
                        // @AllowToChange
                        //--------------------------------------------
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            // When SettingDetails is null, no detail field is written. MixedOriginal then keeps
            // the constructor's value rather than the -1 marker, and all selectable flags stay
            // false.
            if (source.SettingDetails != null)
            {
                // ----------------------------------
                //   LongOriginalSetting
                // ----------------------------------
                #region LongOriginalSetting
                if (source.SettingDetails.LongOriginal != null)
                {
                    // The conversion runs only for a non-null string. A missing LongOriginal
                    // leaves the result's field as constructed.
                    result.SettingDetails.LongOriginal = OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
                }
                #endregion

                // ----------------------------------
                //   MixedOriginalSetting
                // ----------------------------------
                #region MixedOriginalSetting
                int OriginalMixedInt;
                // This uses TryParse, so unlike Protect it never throws. It returns false for
                // null, empty or non-numeric text, and that case falls to the -1 branch below.
                if (Int32.TryParse(source.SettingDetails.MixedOriginal, out OriginalMixedInt))
                {
                    // A number that parses but is not a defined member of the enum is also mapped
                    // to -1. Callers therefore see one marker for both malformed and unknown
                    // input; for example, "abc" and an undefined "99" both give -1.
                    if (!Enum.IsDefined(typeof(OAW_ScanMixedOriginalType), OriginalMixedInt))
                    {
                        // C# allows any int to be cast to an enum type, so -1 can be stored even
                        // though it is not a named member.
                        result.SettingDetails.MixedOriginal = (OAW_ScanMixedOriginalType)(-1);
                    }
                    else
                    {
                        result.SettingDetails.MixedOriginal = (OAW_ScanMixedOriginalType)OriginalMixedInt;
                    }
                }
                else
                {
                    // This is the parse-failure path, and it includes a null MixedOriginal string.
                    result.SettingDetails.MixedOriginal = (OAW_ScanMixedOriginalType)(-1);
                }
                #endregion

                // ----------------------------------
                //   ThinPaperOriginalSetting
                // ----------------------------------
                #region ThinPaperOriginalSetting
                if (source.SettingDetails.ThinPaperOriginal != null)
                {
                    // As with LongOriginal, the field is written only when the source string is
                    // present.
                    result.SettingDetails.ThinPaperOriginal = OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
                }
                #endregion

                // ----------------------------------
                //   ZFoldedOriginalSetting
                // ----------------------------------
                #region ZFoldedOriginalSetting
                if (source.SettingDetails.ZFoldedOriginal != null)
                {
                    // This is the same null-guarded ON/OFF conversion, applied to the Z-folded
                    // flag.
                    result.SettingDetails.ZFoldedOriginal = OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
                }
                #endregion

                // ----------------------------------
                //   Selectable
                // ----------------------------------
                if (source.SettingDetails.OriginalsSettingSelectionItem != null
                    && source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList != null)
                {
                    #region Selectable
                    // Only the exact string "0" skips the loop. Any other ArraySize text goes on
                    // to iterate MixedOriginal, so the actual elements, not the declared size,
                    // decide which flags are set.
                    if (source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.ArraySize != "0")
                    {
                        // Each entry is parsed with Int32.Parse, so a single non-numeric entry
                        // throws and aborts the whole conversion. A repeated code just sets the
                        // same flag again.
                        foreach (string originalsSettingList in source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.MixedOriginal)
                        {
                            // Codes other than 1, 2 and 3 are ignored without error. For example,
                            // the entries "1" and "3" set None and DifferentWidthMixed, while
                            // SameWidthMixed stays false.
                            switch (Int32.Parse(originalsSettingList))
                            {
                                // The mapping is 3 to DifferentWidthMixed, 1 to None and 2 to
                                // SameWidthMixed. The case order does not matter because each case
                                // sets a different flag.
                                case 3:
                                    result.SettingDetails.Selectable.DifferentWidthMixed = true;
                                    break;
                                case 1:
                                    result.SettingDetails.Selectable.None = true;
                                    break;
                                case 2:
                                    result.SettingDetails.Selectable.SameWidthMixed = true;
                                    break;
                            }
                        }
                    }
                    #endregion
                }
            }

            // The result may be only partly filled, because each absent source field leaves its
            // target untouched.
            return result;
        }

        /// <summary>
        /// 不鮮明な原稿の白抜き設定の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>スキャン不鮮明な原稿の白抜き設定</returns>
        private static ScanDespeckleSetting ToScanDespeckleSetting(Despeckle source)
        {
            // This is the same early null rejection as in the other converters.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A fresh result is created. Unlike the original-type and book converters, this one
            // has no selectable flags to reset.
            ScanDespeckleSetting result = new ScanDespeckleSetting();


            // ----------------------------------
            //   設定値保護
            // ----------------------------------
            #region analyze Protect
            if (source.Protect != null)
            {
                // The Protect codes map exactly as in the other converters. A non-numeric code
                // throws, and a code outside 1 to 4 changes nothing.
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 makes the setting hidden and not editable.
                    case 1:
                        // None
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 makes it visible and locked, with GrayOut explicitly false.
                    case 2:
                        // @Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 makes it visible, locked and grayed out.
                    case 3:
                        // Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 makes it visible and editable, with GrayOut untouched.
                    case 4:
                        // @AllowToChange
                        //--------------------------------------------
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            // ----------------------------------
            //   Value
            // ----------------------------------
            #region Value
            if (source.Value != null)
            {
                // Enable is written only when Value is present. A missing Value leaves Enable at
                // the constructor's value, regardless of Protect.
                result.Enable = OAPConvert.ONOFF(source.Value);
            }
            #endregion

            // The visibility fields and Enable are independent here, so a hidden setting can still
            // carry an Enable value.
            return result;
        }


        /// <summary>
        /// 白紙削除設定の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>スキャン白紙削除設定</returns>
        private static ScanBlankPageRemovalSetting ToScanBlankPageRemovalSetting(BlankPageRemoval source)
        {
            // The null check comes first because source.Protect and source.Value are read without
            // further guards.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // This conversion has the same shape as the despeckle one: Protect to access flags,
            // then Value to Enable.
            ScanBlankPageRemovalSetting result = new ScanBlankPageRemovalSetting();

            // ----------------------------------
            //   設定値保護
            // ----------------------------------
            #region analyze Protect
            if (source.Protect != null)
            {
                // Int32.Parse throws on malformed text, so a bad Protect string stops the
                // conversion before Value is read.
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 hides the setting and prevents editing.
                    case 1:
                        // None
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 shows the setting, locks it and clears GrayOut.
                    case 2:
                        // @Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 shows the setting, locks it and sets GrayOut.
                    case 3:
                        // Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 shows the setting and allows editing.
                    case 4:
                        // @AllowToChange
                        //--------------------------------------------
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            // ----------------------------------
            //   Value
            // ----------------------------------
            #region Value
            if (source.Value != null)
            {
                // This step runs only for a non-null Value, so Enable otherwise keeps its
                // constructed value.
                result.Enable = OAPConvert.ONOFF(source.Value);
            }
            #endregion

            // The returned object is new for each call and is not shared with source.
            return result;

        }

        /// <summary>
        /// 見開き原稿設定の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>見開き原稿設定</returns>
        private static ScanBookOriginalSetting ToScanBookOriginalSetting(BookOriginal source)
        {
            // The null check protects the many nested reads of source that follow.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The book-original result carries several nested parts: Selectable, CenterErase and
            // FrameErase with its sides. They are written only where the source supplies data.
            ScanBookOriginalSetting result = new ScanBookOriginalSetting();

            // ----------------------------------
            //   SelectableBookOriginalSetting
            // ----------------------------------
            #region SelectableBookOriginalSetting
            result.Selectable.BookSpread = false;
            // All four output-method choices start false, so only codes listed in BookOriginalList
            // become selectable.
            result.Selectable.FrontAndBackCover = false;
            result.Selectable.FrontCover = false;
            result.Selectable.Separate = false;
            #endregion
            #region SelectableBookOriginalSetting

            // ----------------------------------
            //   BookOriginalSetting
            // ----------------------------------

            #region Value
            if (source.Value != null)
            {
                // Enable is converted only when Value is present.
                result.Enable = OAPConvert.ONOFF(source.Value);
            }
            #endregion

            #region Protect
            // Protect is applied after Enable here. The order has no effect because the two steps
            // write different fields.
            if (source.Protect != null)
            {
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 gives a hidden, non-editable setting.
                    case 1:
                        // None
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 gives a visible, locked setting that is not grayed out.
                    case 2:
                        // @Grayout
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 gives a visible, locked, grayed-out setting.
                    case 3:
                        // Grayout
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 gives a visible, editable setting.
                    case 4:
                        // @AllowToChange
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            #region BookOriginalSelectionItem

            // Both the selection item and its list must be present. Otherwise every output-method
            // choice stays false.
            if (source.BookOriginalSelectionItem != null
                && source.BookOriginalSelectionItem.BookOriginalList != null)
            {
                // As in the originals converter, only the literal "0" skips the loop, and the
                // elements themselves decide the flags.
                if (source.BookOriginalSelectionItem.BookOriginalList.ArraySize != "0")
                {
                    // Each element is one output-method code in text form. Codes that match no
                    // case are skipped.
                    foreach (string outputMethod in 
                        source.BookOriginalSelectionItem.BookOriginalList.OutputMethod)
                    {
                        // The mapping is 1 to BookSpread, 2 to Separate, 3 to FrontCover and 4 to
                        // FrontAndBackCover. For example, the entries "2" and "4" make Separate
                        // and FrontAndBackCover selectable, while the other two stay false. A
                        // non-numeric entry throws.
                        switch (Int32.Parse(outputMethod))
                        {
                            case 1:
                                result.Selectable.BookSpread = true;
                                break;
                            case 4:
                                result.Selectable.FrontAndBackCover = true;
                                break;
                            case 3:
                                result.Selectable.FrontCover = true;
                                break;
                            case 2:
                                result.Selectable.Separate = true;
                                break;
                        }
                    }
                }
            }

            #endregion

            #region OpeningMethod
            // OpeningMethod is handled only when present, so absent text leaves the constructor
            // value. Present but unusable text becomes -1.
            if (source.OpeningMethod != null)
            {
                int intValue;
                // TryParse keeps malformed text from throwing and routes it to the -1 branch.
                if (Int32.TryParse(source.OpeningMethod, out intValue))
                {
                    // A parsed number that the enum does not define is treated like unparsable
                    // text and stored as -1.
                    if (!Enum.IsDefined(typeof(OAW_ScanOpeningMethodType), intValue))
                    {
                        result.OpeningMethod = (OAW_ScanOpeningMethodType)(-1);
                    }
                    else
                    {
                        result.OpeningMethod = (OAW_ScanOpeningMethodType)intValue;
                    }
                }
                else
                {
                    result.OpeningMethod = (OAW_ScanOpeningMethodType)(-1);
                }
            }
            #endregion

            #region OutputMethod
            // OutputMethod is the chosen default, separate from the Selectable flags filled from
            // the list above. It follows the same rule: absent leaves the field unchanged, and bad
            // or undefined text gives -1.
            if (source.OutputMethod != null)
            {
                int intValue;
                if (Int32.TryParse(source.OutputMethod, out intValue))
                {
                    // Only values that Enum.IsDefined accepts for the output-method enum are kept
                    // as they are.
                    if (!Enum.IsDefined(typeof(OAW_ScanBookOriginalOutputMethodType), intValue))
                    {
                        result.OutputMethod = (OAW_ScanBookOriginalOutputMethodType)(-1);
                    }
                    else
                    {
                        result.OutputMethod = (OAW_ScanBookOriginalOutputMethodType)intValue;
                    }
                }
                else
                {
                    result.OutputMethod = (OAW_ScanBookOriginalOutputMethodType)(-1);
                }
            }
            #endregion

            #region CenterErase
            if (source.CenterErase != null)
            {
                if (source.CenterErase.Value != null)
                {
                    // The center-erase on/off state and its width are read independently, so
                    // either can be present without the other.
                    result.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
                }
                if (source.CenterErase.EraseWidth != null)
                {
                    // InvariantCulture fixes the decimal point as ".", so "2.5" reads as 2.5
                    // whatever the machine culture is. A comma is taken as a group separator, and
                    // non-numeric text throws FormatException.
                    result.CenterErase.EraseWidth = Decimal.Parse(source.CenterErase.EraseWidth,
                        CultureInfo.InvariantCulture);
                }
            }
            #endregion

            #region FrameErase
            // When FrameErase is null, this whole block is skipped, including its Value and Type,
            // and the result's FrameErase keeps its constructed contents.
            if (source.FrameErase != null)
            {
            #region EntireFrame
                // The entire-frame amount applies to all edges together, while Separate below
                // holds the per-edge settings.
                if (source.FrameErase.EntireFrame != null)
                {
                    if (source.FrameErase.EntireFrame.EraseAmount != null)
                    {
                        // The amount is parsed with the invariant culture, like the center-erase
                        // width, so malformed text throws.
                        result.FrameErase.EntireFrame.EraseAmount = Decimal.Parse(
                            source.FrameErase.EntireFrame.EraseAmount, CultureInfo.InvariantCulture);
                    }
                }
            #endregion

            #region Separate
                // The four sides are handled independently. A missing side, or a missing field
                // within a side, leaves that part of the result untouched.
                if (source.FrameErase.Separate != null)
                {
                    #region Top
                    // For each side, the amount and the Value code are each optional.
                    if(source.FrameErase.Separate.Top != null)
                    {
                        if (source.FrameErase.Separate.Top.EraseAmount != null)
                        {
                            // The top amount is parsed with the invariant culture.
                            result.FrameErase.Separate.Top.EraseAmount = Decimal.Parse(
                                source.FrameErase.Separate.Top.EraseAmount, CultureInfo.InvariantCulture);
                        }
                        if (source.FrameErase.Separate.Top.Value != null)
                        {
                            // The top code is parsed with Int32.Parse and cast directly, with no
                            // IsDefined check. Any integer is stored as it is, and non-numeric
                            // text throws, unlike FrameEraseType further down, which maps bad
                            // input to -1.
                            result.FrameErase.Separate.Top.TopErase =
                                (OAW_ScanFrameEraseTop)Int32.Parse(source.FrameErase.Separate.Top.Value);
                        }
                    }
                    #endregion
                    #region Bottom
                    // The bottom side follows the same pattern as the top.
                    if (source.FrameErase.Separate.Bottom != null)
                    {
                        if (source.FrameErase.Separate.Bottom.EraseAmount != null)
                        {
                            // The bottom amount uses the same invariant-culture decimal parse.
                            result.FrameErase.Separate.Bottom.EraseAmount = Decimal.Parse(
                                source.FrameErase.Separate.Bottom.EraseAmount, CultureInfo.InvariantCulture);
                        }
                        if (source.FrameErase.Separate.Bottom.Value != null)
                        {
                            // The bottom code is cast directly from the parsed integer, as for the
                            // top.
                            result.FrameErase.Separate.Bottom.BottomErase =
                                (OAW_ScanFrameEraseBottom)Int32.Parse(source.FrameErase.Separate.Bottom.Value);
                        }
                    }
                    #endregion

                    #region Left
                    // The left side follows the same pattern.
                    if (source.FrameErase.Separate.Left != null)
                    {
                        if (source.FrameErase.Separate.Left.EraseAmount != null)
                        {
                            // The left amount is parsed with the invariant culture.
                            result.FrameErase.Separate.Left.EraseAmount = Decimal.Parse(
                                source.FrameErase.Separate.Left.EraseAmount, CultureInfo.InvariantCulture);
                        }
                        if (source.FrameErase.Separate.Left.Value != null)
                        {
                            // The left code is cast directly from the parsed integer.
                            result.FrameErase.Separate.Left.LeftErase =
                                (OAW_ScanFrameEraseLeft)Int32.Parse(source.FrameErase.Separate.Left.Value);
                        }
                    }
                    #endregion
                    #region Right
                    // The right side is the last of the four independent sides.
                    if (source.FrameErase.Separate.Right != null)
                    {
                        if (source.FrameErase.Separate.Right.EraseAmount != null)
                        {
                            // The right amount is parsed with the invariant culture.
                            result.FrameErase.Separate.Right.EraseAmount = Decimal.Parse(
                                source.FrameErase.Separate.Right.EraseAmount, CultureInfo.InvariantCulture);
                        }
                        if (source.FrameErase.Separate.Right.Value != null)
                        {
                            // The right code is cast directly from the parsed integer.
                            result.FrameErase.Separate.Right.RightErase =
                                (OAW_ScanFrameEraseRight)Int32.Parse(source.FrameErase.Separate.Right.Value);
                        }
                    }
                    #endregion
                }
            #endregion
                // The frame-erase on/off state is converted only when present, and it does not
                // depend on the sides above.
                if (source.FrameErase.Value != null)
                {
                    result.FrameErase.Value = OAPConvert.ONOFF(source.FrameErase.Value);
                }
                #region FrameEraseType
                // The erase type is optional. Absent text leaves result.FrameErase.Type unchanged.
                if (source.FrameErase.FrameEraseType != null)
                {
                    int frameEraseTypeInt;
                    // TryParse makes malformed text give -1 instead of an exception.
                    if (Int32.TryParse(source.FrameErase.FrameEraseType, out frameEraseTypeInt))
                    {
                        // An undefined number also becomes -1, so only defined erase types pass
                        // through.
                        if (!Enum.IsDefined(typeof(OAW_ScanEraseType), frameEraseTypeInt))
                        {
                            result.FrameErase.Type = (OAW_ScanEraseType)(-1);
                        }
                        else
                        {
                            result.FrameErase.Type = (OAW_ScanEraseType)frameEraseTypeInt;
                        }
                    }
                    else
                    {
                        result.FrameErase.Type = (OAW_ScanEraseType)(-1);
                    }
                }

                #endregion
            }
            #endregion
            #endregion

            // The returned object holds the selectable flags, access flags and whichever erase
            // fields the source supplied.
            return result;
        }

        /// <summary>
        /// 原稿分類設定の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>スキャン原稿分類設定</returns>
        private static ScanSeparateSetting ToScanSeparateSetting(SeparateScan source)
        {
            // The null check guards the reads of source.Protect and source.Value below.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The result carries the access flags and the default separate type.
            ScanSeparateSetting result = new ScanSeparateSetting();

            // ----------------------------------
            //   設定値保護
            // ----------------------------------
            #region analyze Protect
            if (source.Protect != null)
            {
                // The standard Protect mapping applies. Non-numeric text throws, and other numbers
                // change nothing.
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 means hidden and not editable.
                    case 1:
                        // None
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 means visible and locked, with GrayOut false.
                    case 2:
                        // @Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 means visible, locked and grayed out.
                    case 3:
                        // Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 means visible and editable.
                    case 4:
                        // @AllowToChange
                        //--------------------------------------------
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            // ----------------------------------
            //   Value
            // ----------------------------------
            #region Value
            int separateInt;
            // Value has no null guard, but TryParse returns false for null. A missing Value
            // therefore still sets Default to -1 rather than leaving it unchanged.
            if (Int32.TryParse(source.Value, out separateInt))
            {
                // Only values defined in the enum are kept as they are. Any other parsed number
                // becomes -1.
                if (!Enum.IsDefined(typeof(OAW_ScanSeparateType), separateInt))
                {
                    result.Default = (OAW_ScanSeparateType)(-1);
                }
                else
                {
                    result.Default = (OAW_ScanSeparateType)separateInt;
                }
            }
            else
            {
                result.Default = (OAW_ScanSeparateType)(-1);
            }
            #endregion

            // Default always ends up set, either to a defined member or to -1.
            return result;
        }

        /// <summary>
        /// 原稿種類設定の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>スキャン原稿種類設定</returns>
        private static ScanOriginalTypeSetting ToScanOriginalTypeSetting(OriginalTypeSetting source)
        {
            // The null check comes first because the nested selection lists are read further down.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            ScanOriginalTypeSetting result = new ScanOriginalTypeSetting();

            // ----------------------------------
            //   OriginalTypeSelectable
            // ----------------------------------
            #region OriginalTypeSelectable
            result.OriginalTypeSelectable.CopiedPaper = false;
            // The six original-type choices are reset to false together, so only codes present in
            // OriginalTypeValueList enable one.
            result.OriginalTypeSelectable.DotMatrixOriginal = false;
            result.OriginalTypeSelectable.Photo = false;
            result.OriginalTypeSelectable.Text = false;
            result.OriginalTypeSelectable.TextAndPhoto = false;
            result.OriginalTypeSelectable.TextCompressionPriority = false;
            #endregion
            #region PhotoTypeSelectable
            // The two photo-type choices are also reset. They are filled from a separate list.
            result.PhotoTypeSelectable.PhotoPaper = false;
            result.PhotoTypeSelectable.PrintedPhoto = false;
            #endregion

            #region OriginalType
            int originalTypeInt;
            // As in the separate converter, a null Value goes through TryParse as a failure, so
            // Default becomes -1.
            if (Int32.TryParse(source.Value, out originalTypeInt))
            {
                // A parsed number the enum does not define also becomes -1.
                if (!Enum.IsDefined(typeof(OAW_ScanOriginalType), originalTypeInt))
                {
                    result.Default = (OAW_ScanOriginalType)(-1);
                }
                else
                {
                    result.Default = (OAW_ScanOriginalType)originalTypeInt;
                }
            }
            else
            {
                result.Default = (OAW_ScanOriginalType)(-1);
            }
            #endregion
            #region PhotoType
            // PhotoType is converted only when present, so an absent photo type leaves the field
            // unchanged. The originalTypeInt variable is reused, and TryParse overwrites it, so
            // the earlier value does not leak in.
            if (source.PhotoType != null)
            {
                if (Int32.TryParse(source.PhotoType, out originalTypeInt))
                {
                    // Both unparsable and undefined photo types become -1.
                    if (!Enum.IsDefined(typeof(OAW_ScanPhotoType), originalTypeInt))
                    {
                        result.PhotoType= (OAW_ScanPhotoType)(-1);
                    }
                    else
                    {
                        result.PhotoType = (OAW_ScanPhotoType)originalTypeInt;
                    }
                }
                else
                {
                    result.PhotoType = (OAW_ScanPhotoType)(-1);
                }
            }
            #endregion

            #region Protect
            // Protect is read after the type defaults. Order has no effect because the two steps
            // write different fields.
            if (source.Protect != null)
            {
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 means hidden and not editable.
                    case 1:
                        // None
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 means visible and locked, with GrayOut false.
                    case 2:
                        // @Grayout
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 means visible, locked and grayed out.
                    case 3:
                        // Grayout
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 means visible and editable.
                    case 4:
                        // @AllowToChange
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            // A null at any level of this nested chain leaves every selectable flag false without
            // raising an error.
            if (source.OriginalTypeSelectionItem != null)
            {
                if (source.OriginalTypeSelectionItem.OriginalTypeList != null)
                {
                    if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails != null)
                    {
                        if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList != null)
                        {
                            // Only the literal ArraySize "0" skips the loop. Otherwise the
                            // elements decide the flags.
                            if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.ArraySize != "0")
                            {
                                #region OriginalTypeValueList
                                // Each element is an original-type code in text form. Unknown
                                // codes are ignored, and a non-numeric entry throws.
                                foreach (string typeList in source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.OriginalType)
                                {
                                    // The mapping is 1 to Text, 2 to TextAndPhoto, 3 to Photo, 4
                                    // to DotMatrixOriginal, 5 to CopiedPaper and 6 to
                                    // TextCompressionPriority. For example, the entries "1" and
                                    // "6" make Text and TextCompressionPriority selectable, and
                                    // the other four stay false.
                                    switch (Int32.Parse(typeList))
                                    {
                                        case 5:
                                            result.OriginalTypeSelectable.CopiedPaper = true;
                                            break;
                                        case 4:
                                            result.OriginalTypeSelectable.DotMatrixOriginal = true;
                                            break;
                                        case 3:
                                            result.OriginalTypeSelectable.Photo = true;
                                            break;
                                        case 1:
                                            result.OriginalTypeSelectable.Text = true;
                                            break;
                                        case 2:
                                            result.OriginalTypeSelectable.TextAndPhoto = true;
                                            break;
                                        case 6:
                                            result.OriginalTypeSelectable.TextCompressionPriority = true;
                                            break;
                                    }
                                }
                                #endregion
                            }
                        }

                        // The photo-type list is checked independently of the original-type list
                        // under the same details object, so either one can be filled while the
                        // other is absent or empty.
                        if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList != null)
                        {
                            // The same literal "0" test decides whether the photo-type list is
                            // iterated.
                            if (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.ArraySize != "0")
                            {
                                #region PhotoTypeList
                                foreach (string typeList in source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.PhotoType)
                                {
                                    // The mapping is 1 to PhotoPaper and 2 to PrintedPhoto. Other
                                    // codes are ignored, and non-numeric text throws.
                                    switch (Int32.Parse(typeList))
                                    {
                                        case 1:
                                            result.PhotoTypeSelectable.PhotoPaper = true;
                                            break;
                                        case 2:
                                            result.PhotoTypeSelectable.PrintedPhoto = true;
                                            break;
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
            }

            // The Default and PhotoType values and the selectable flags come from separate source
            // fields, so they are not checked against each other.
            return result;
        }

        /// <summary>
        /// 背景の除去設定の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>スキャン背景の除去設定</returns>
        private static ScanBackgroundRemovalSetting ToScanBackgroundRemovalSetting(BackgroundRemovalSetting source)
        {
            // The null check guards the reads of Value, RemovalLevel, Protect and the nested type
            // object.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The result has its own access flags and a nested BackgroundRemovalType part with a
            // second set of them.
            ScanBackgroundRemovalSetting result = new ScanBackgroundRemovalSetting();

            // ----------------------------------
            //   BackgroundRemovalType
            // ----------------------------------
            #region BackgroundRemovalType
            result.BackgroundRemovalType.Selectable.BleedRemoval = false;
            // Both removal-type choices start false, and only codes in BackgroundRemovalTypeList
            // enable them.
            result.BackgroundRemovalType.Selectable.DiscolorationAdjustment = false;

            int backgroundRemovalTypeInt;
            // A null or malformed Value makes TryParse fail, so Default becomes -1.
            if (Int32.TryParse(source.Value, out backgroundRemovalTypeInt))
            {
                // A parsed number the enum does not define also gives -1.
                if (!Enum.IsDefined(typeof(OAW_ScanBackgroundRemovalType), backgroundRemovalTypeInt))
                {
                    result.Default = (OAW_ScanBackgroundRemovalType)(-1);
                }
                else
                {
                    result.Default = (OAW_ScanBackgroundRemovalType)backgroundRemovalTypeInt;
                }
            }
            else
            {
                result.Default = (OAW_ScanBackgroundRemovalType)(-1);
            }
            #endregion
            // ----------------------------------
            //   RemovalLevel
            // ----------------------------------
            #region RemovalLevel
            if (source.RemovalLevel != null)
            {
                // The level is parsed with Int32.Parse, so non-numeric text throws instead of
                // producing a marker value. No range is enforced, so any Int32 is stored in
                // ManaulLevel.
                result.ManaulLevel = Int32.Parse(source.RemovalLevel);
            }
            #endregion
            // ----------------------------------
            //   設定値保護
            // ----------------------------------
            #region analyze Protect
            if (source.Protect != null)
            {
                // This Protect controls the setting as a whole. The nested type object has its own
                // Protect, read further down.
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 means hidden and not editable.
                    case 1:
                        // None
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 means visible and locked, with GrayOut false.
                    case 2:
                        // @Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 means visible, locked and grayed out.
                    case 3:
                        // Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 means visible and editable.
                    case 4:
                        // @AllowToChange
                        //--------------------------------------------
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            // The removal-type part is handled only when the source supplies it. Otherwise its
            // access flags and selectable choices keep their constructed or reset values.
            if (source.BackgroundRemovalType != null)
            {
                #region Protect
                // The nested Protect lets the type choice be locked apart from the outer setting.
                // For example, an outer "4" with an inner "3" leaves the setting editable while
                // its type selector is grayed out.
                if (source.BackgroundRemovalType.Protect != null)
                {
                    // The nested code uses the same 1 to 4 mapping, but it writes to
                    // result.BackgroundRemovalType.
                    switch (Int32.Parse(source.BackgroundRemovalType.Protect))
                    {
                        // Code 1 hides the type selector.
                        case 1:
                            // None
                            result.BackgroundRemovalType.AllowEdit = false;
                            result.BackgroundRemovalType.Visible = false;
                            break;
                        // Code 2 shows the type selector locked, with GrayOut false.
                        case 2:
                            // @Grayout
                            result.BackgroundRemovalType.AllowEdit = false;
                            result.BackgroundRemovalType.Visible = true;
                            result.BackgroundRemovalType.GrayOut = false;
                            break;
                        // Code 3 shows the type selector locked and grayed out.
                        case 3:
                            // Grayout
                            result.BackgroundRemovalType.AllowEdit = false;
                            result.BackgroundRemovalType.Visible = true;
                            result.BackgroundRemovalType.GrayOut = true;
                            break;
                        // Code 4 makes the type selector visible and editable.
                        case 4:
                            // @AllowToChange
                            result.BackgroundRemovalType.AllowEdit = true;
                            result.BackgroundRemovalType.Visible = true;
                            break;
                    }
                }
                #endregion

                // A null selection item or list leaves both removal-type choices false.
                if (source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem != null)
                {
                    if (source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList != null)
                    {
                        // Only the literal "0" skips iterating the listed values.
                        if (source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.ArraySize != "0")
                        {
                            #region Value
                            foreach (string typeList in source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Value)
                            {
                                // The mapping is 1 to BleedRemoval and 2 to
                                // DiscolorationAdjustment. Other codes are ignored, and a
                                // non-numeric entry throws.
                                switch (Int32.Parse(typeList))
                                {
                                    case 1:
                                        result.BackgroundRemovalType.Selectable.BleedRemoval = true;
                                        break;
                                    case 2:
                                        result.BackgroundRemovalType.Selectable.DiscolorationAdjustment = true;
                                        break;
                                }
                            }
                            #endregion
                        }
                    }
                }
            }

            // Default is always set here, while ManaulLevel and the nested parts are set only when
            // supplied.
            return result;
        }

        /// <summary>
        /// 濃度設定の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>スキャン濃度設定</returns>
        private static ScanDensitySetting ToScanDensitySetting(DensitySetting source)
        {
            // The null check guards the reads of DensityLevel and Protect.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The result carries the level and the access flags.
            ScanDensitySetting result = new ScanDensitySetting();

            // ----------------------------------
            //   DensityLevel
            // ----------------------------------
            #region DensityLevel
            if (source.DensityLevel != null)
            {
                // Like the removal level, the density level uses Int32.Parse with no marker value,
                // so malformed text throws. No range check is applied.
                result.DensityLevel = Int32.Parse(source.DensityLevel);
            }
            #endregion
            // ----------------------------------
            //   設定値保護
            // ----------------------------------
            #region analyze Protect
            if (source.Protect != null)
            {
                // The standard Protect mapping applies. A code outside 1 to 4 leaves the access
                // fields unchanged.
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 means hidden and not editable.
                    case 1:
                        // None
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 means visible and locked, with GrayOut false.
                    case 2:
                        // @Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 means visible, locked and grayed out.
                    case 3:
                        // Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 means visible and editable.
                    case 4:
                        // @AllowToChange
                        //--------------------------------------------
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            // The level and the access flags are independent of each other.
            return result;
        }

        /// <summary>
        /// 白紙削除の変換を行います
        /// </summary>
        /// <param name="source">変換する対象</param>
        /// <returns>スキャン白紙削除設定</returns>
        private static ScanDeleteBlankPageSetting ToScanDeleteBlankPageSetting(DeleteBlankPageSetting source)
        {
            // The null check guards the reads of Value and Protect.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The result carries the default blank-page type and the access flags.
            ScanDeleteBlankPageSetting result = new ScanDeleteBlankPageSetting();


            // ----------------------------------
            //   Value
            // ----------------------------------
            if (source.Value != null)
            {
                // This converter wraps TryParse in a null check, so a missing Value leaves Default
                // unchanged. That differs from the separate, original-type and background
                // converters, where a null Value gives -1.
                int intValue;
                if (Int32.TryParse(source.Value, out intValue))
                {
                    // Text that parses but names no defined member becomes -1, as does unparsable
                    // text in the else branch.
                    if (!Enum.IsDefined(typeof(OAW_ScanDeleteBlankPageType), intValue))
                    {
                        result.Default = (OAW_ScanDeleteBlankPageType)(-1);
                    }
                    else
                    {
                        result.Default = (OAW_ScanDeleteBlankPageType)intValue;
                    }
                }
                else
                {
                    result.Default = (OAW_ScanDeleteBlankPageType)(-1);
                }
            }
            // ----------------------------------
            //   設定値保護
            // ----------------------------------
            #region analyze Protect
            if (source.Protect != null)
            {
                // Protect is applied after Default, and the two steps write different fields.
                switch (Int32.Parse(source.Protect))
                {
                    // Code 1 means hidden and not editable.
                    case 1:
                        // None
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = false;
                        break;
                    // Code 2 means visible and locked, with GrayOut false.
                    case 2:
                        // @Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = false;
                        break;
                    // Code 3 means visible, locked and grayed out.
                    case 3:
                        // Grayout
                        //--------------------------------------------
                        result.AllowEdit = false;
                        result.Visible = true;
                        result.GrayOut = true;
                        break;
                    // Code 4 means visible and editable.
                    case 4:
                        // @AllowToChange
                        //--------------------------------------------
                        result.AllowEdit = true;
                        result.Visible = true;
                        break;
                }
            }
            #endregion

            // The result is a new object for each call.
            return result;
        }
    }
}
