/*
 * Converts the string-valued scan setting elements of a change-screen request into the panel
 * library's scan setting control objects. Each static method rejects a null source with
 * ArgumentNullException, builds a fresh target, and fills it field by field. All nine methods map
 * a numeric Protect code onto the AllowEdit, Visible and GrayOut flags. On/off strings go through
 * OAPConvert.ONOFF, enum codes through TryParse and IsDefined with an Invalid fallback, and
 * numbers through Int32.Parse or Decimal.Parse. Selection lists become boolean flags. The methods
 * share no state and can be called in any order.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using System;

using SequencePanelIF = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;
using LibraryFacade = DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System.Globalization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
  public abstract partial class ChangePanelScreenRequest : ScanAppRequest
  {
    /// <summary>
    /// Fills three parts in turn: the Protect flags, the detail values under SettingDetails, and
    /// the selectable mixed-original flags. When SettingDetails is null, everything except the
    /// three Selectable flags keeps its constructor value.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanOriginalsSetting ToScanOriginalsSetting(OriginalsSetting source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      // The three Selectable flags reset below become true only through codes found in the
      // selection list, so a missing or empty list leaves all three false.
      var target = new SequencePanelIF.Controls.ScanSettings.ScanOriginalsSetting();
      // Selectableがnullの場合は初期値ではなく、全ボタンFalseのままにする（SVFの処理に合わせる）
      target.SettingDetails.Selectable.DifferentWidthMixed = false;
      target.SettingDetails.Selectable.None = false;
      target.SettingDetails.Selectable.SameWidthMixed = false;

      // Shared out variable for the TryParse call below; its content means something only when
      // TryParse returns true.
      Int32 value;

      // Protect属性
      if ((source.Protect != null)) {
        // Int32.Parse throws FormatException for non-numeric text and OverflowException beyond
        // Int32, so a present Protect must be numeric. A code outside 1 to 4 matches no case and
        // leaves all three flags at their constructor values. Cases 1 and 4 never touch GrayOut,
        // so it keeps whatever value the target already had. For example, "3" gives AllowEdit
        // false, Visible true and GrayOut true.
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }

      // Element
      if (source.SettingDetails != null) {
        if ((source.SettingDetails.LongOriginal != null)) {
          // ONOFF turns the on/off string into the target's value; a null element skips the
          // assignment, so the target keeps its initial value.
          target.SettingDetails.LongOriginal = LibraryFacade.OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
        }
        // MixedOriginal has no null check. TryParse returns false for null, so a missing element
        // yields Invalid rather than the constructor default. A number the enum defines is cast
        // directly, while an undefined number or text such as "abc" also gives Invalid.
        if (Int32.TryParse(source.SettingDetails.MixedOriginal, out value) == true) {
          if (Enum.IsDefined(typeof(LibraryFacade.ScanMixedOriginalType), value) == false) {
            target.SettingDetails.MixedOriginal = LibraryFacade.ScanMixedOriginalType.Invalid;
          } else {
            target.SettingDetails.MixedOriginal = (LibraryFacade.ScanMixedOriginalType)value;
          }
        } else {
          target.SettingDetails.MixedOriginal = LibraryFacade.ScanMixedOriginalType.Invalid;
        }
        if ((source.SettingDetails.ThinPaperOriginal != null)) {
          target.SettingDetails.ThinPaperOriginal = LibraryFacade.OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
        }
        if ((source.SettingDetails.ZFoldedOriginal != null)) {
          target.SettingDetails.ZFoldedOriginal = LibraryFacade.OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);
        }

        // Selectable
        if ((source.SettingDetails.OriginalsSettingSelectionItem != null)
          && (source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList != null)
          && (source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.ArraySize != "0")) {
          // The loop walks the MixedOriginal collection itself; ArraySize only gates entry by
          // being exactly the string "0". Each item goes through Int32.Parse and throws on
          // non-numeric text. Codes other than 1 to 3 are ignored, and a repeated code just sets
          // the same flag again. Example: items "1" and "3" make None and DifferentWidthMixed
          // selectable, and SameWidthMixed stays false.
          foreach (var item in source.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.MixedOriginal) {
            switch (Int32.Parse(item)) {
            case 1 /** NONE */:
              target.SettingDetails.Selectable.None = true;
              break;
            case 2 /** SAME_WIDTH_MIXED */:
              target.SettingDetails.Selectable.SameWidthMixed = true;
              break;
            case 3 /** DIFFERENT_WIDTH_MIXED */:
              target.SettingDetails.Selectable.DifferentWidthMixed = true;
              break;
            }
          }
        }
      }
      return target;
    }


    /// <summary>
    /// Produces a despeckle setting from just two inputs: the Protect code, handled as in
    /// ToScanOriginalsSetting, and the on/off Value.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanDespeckleSetting ToScanDespeckleSetting(Despeckle source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      var target = new SequencePanelIF.Controls.ScanSettings.ScanDespeckleSetting();

      // Protect属性
      if ((source.Protect != null)) {
        // Same Protect mapping and parse rules as in ToScanOriginalsSetting; a code outside 1 to 4
        // changes nothing.
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }

      // Element
      if ((source.Value != null)) {
        // A null Value leaves Enable at its constructor value instead of forcing off.
        target.Enable = LibraryFacade.OAPConvert.ONOFF(source.Value);
      }

      return target;
    }

    /// <summary>
    /// Has the same shape as ToScanDespeckleSetting: the Protect code maps to the visibility flags,
    /// and the optional on/off Value sets Enable.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanBlankPageRemovalSetting ToScanBlankPageRemovalSetting(BlankPageRemoval source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      var target = new SequencePanelIF.Controls.ScanSettings.ScanBlankPageRemovalSetting();

      // Protect属性
      if ((source.Protect != null)) {
        // Same Protect mapping as the other converters; an unparseable code throws here.
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }

      // Element
      if ((source.Value != null)) {
        target.Enable = LibraryFacade.OAPConvert.ONOFF(source.Value);
      }
      return target;
    }


    /// <summary>
    /// Builds the book original setting from many optional parts: Enable, Protect, the allowed
    /// output methods, the opening and output methods, center erase and frame erase. Each part is
    /// assigned only when its source element is present, so absent parts keep constructor values.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanBookOriginalSetting ToScanBookOriginalSetting(BookOriginal source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      var target = new SequencePanelIF.Controls.ScanSettings.ScanBookOriginalSetting();
      // Selectableがnullの場合は初期値ではなく、全ボタンFalseのままにする（SVFの処理に合わせる）
      target.Selectable.BookSpread = false;
      target.Selectable.FrontAndBackCover = false;
      target.Selectable.FrontCover = false;
      target.Selectable.Separate = false;

      // Enable and the Protect flags are separate fields, so setting Enable before handling
      // Protect has no effect on the result.
      if ((source.Value != null)) {
        target.Enable = LibraryFacade.OAPConvert.ONOFF(source.Value);
      }

      // Protect属性
      if ((source.Protect != null)) {
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }

      if ((source.BookOriginalSelectionItem != null)
        && (source.BookOriginalSelectionItem.BookOriginalList != null)
        && (source.BookOriginalSelectionItem.BookOriginalList.ArraySize != "0")) {
        // The cases are not listed in numeric order. The mapping is 1 book spread, 2 separate, 3
        // front cover, 4 front and back cover. Other codes are ignored, and non-numeric items
        // throw from Int32.Parse. Example: items "2" and "4" enable Separate and FrontAndBackCover
        // only.
        foreach (var item in source.BookOriginalSelectionItem.BookOriginalList.OutputMethod) {
          switch ((Int32.Parse(item))) {
          case 1 /** BOOK_SPREAD */:
            target.Selectable.BookSpread = true;
            break;
          case 4 /** FRONT_AND_BACK_COVER */:
            target.Selectable.FrontAndBackCover = true;
            break;
          case 3 /** FRONT_COVER */:
            target.Selectable.FrontCover = true;
            break;
          case 2 /** SEPARATE */:
            target.Selectable.Separate = true;
            break;
          }
        }
      }

      // opening_method
      Int32 value;
      {
        // Unlike MixedOriginal in ToScanOriginalsSetting, OpeningMethod is null-checked first. A
        // missing element therefore keeps the constructor value, and only present but unparseable
        // or undefined text becomes Invalid.
        if ((source.OpeningMethod != null)) {
          // The opening method and the output method below are each parsed from their own
          // element. The presence of the OpeningMethod and OutputMethod elements only decides
          // whether they are assigned at all.
          if (Int32.TryParse(source.OpeningMethod, out value) == true) {
            if (Enum.IsDefined(typeof(LibraryFacade.ScanOpeningMethodType), value) == false) {
              target.OpeningMethod = LibraryFacade.ScanOpeningMethodType.Invalid;
            } else {
              target.OpeningMethod = (LibraryFacade.ScanOpeningMethodType)value;
            }
          } else {
            target.OpeningMethod = LibraryFacade.ScanOpeningMethodType.Invalid;
          }
        }

        // output_method
        {
          if ((source.OutputMethod != null)) {
            // Reuses the same out variable; each TryParse overwrites it, so the earlier
            // opening-method value cannot leak into this result.
            if (Int32.TryParse(source.OutputMethod, out value) == true) {
              if (Enum.IsDefined(typeof(LibraryFacade.ScanBookOriginalOutputMethodType), value) == false) {
                target.OutputMethod = LibraryFacade.ScanBookOriginalOutputMethodType.Invalid;
              } else {
                target.OutputMethod = (LibraryFacade.ScanBookOriginalOutputMethodType)value;
              }
            } else {
              target.OutputMethod = LibraryFacade.ScanBookOriginalOutputMethodType.Invalid;
            }
          }
        }
        //center_erase
        {
          // The on/off Value and the EraseWidth are independent, so either can be set without the
          // other.
          if ((source.CenterErase != null)) {
            if ((source.CenterErase.Value != null)) {
              target.CenterErase.Value = LibraryFacade.OAPConvert.ONOFF(source.CenterErase.Value);
            }
            if ((source.CenterErase.EraseWidth != null)) {
              // Decimal.Parse with InvariantCulture reads a period as the decimal mark whatever
              // the machine's culture, so "2.5" gives 2.5. Non-numeric text throws
              // FormatException.
              target.CenterErase.EraseWidth = Decimal.Parse(source.CenterErase.EraseWidth, CultureInfo.InvariantCulture);
            }
          }
        }
        {
          //frame_erase
          if ((source.FrameErase != null)) {
            // Only the entire-frame amount is read here. Both EntireFrame and its EraseAmount must
            // be present, or the target amount keeps its initial value.
            if ((source.FrameErase.EntireFrame != null)
              && (source.FrameErase.EntireFrame.EraseAmount != null)) {
              target.FrameErase.EntireFrame.EraseAmount = Decimal.Parse(source.FrameErase.EntireFrame.EraseAmount, CultureInfo.InvariantCulture);
            }

            if ((source.FrameErase.Separate != null)) {
              if ((source.FrameErase.Separate.Top != null)) {
                if ((source.FrameErase.Separate.Top.EraseAmount != null)) {
                  // Each side is handled the same way: its erase amount and its side value are
                  // optional and independent, and a missing side leaves that side untouched.
                  target.FrameErase.Separate.Top.EraseAmount = Decimal.Parse(source.FrameErase.Separate.Top.EraseAmount, CultureInfo.InvariantCulture);
                }
                if ((source.FrameErase.Separate.Top.Value != null)) {
                  // The parsed integer is cast straight to the side enum without an IsDefined
                  // check. Any numeric text is stored as that integer, whether or not the enum
                  // names it, while non-numeric text throws from Int32.Parse. The bottom, left and
                  // right branches behave the same.
                  target.FrameErase.Separate.Top.TopErase = (LibraryFacade.ScanFrameEraseTop)(Int32.Parse(source.FrameErase.Separate.Top.Value));
                }
              }
              if ((source.FrameErase.Separate.Bottom != null)) {
                if ((source.FrameErase.Separate.Bottom.EraseAmount != null)) {
                  target.FrameErase.Separate.Bottom.EraseAmount = Decimal.Parse(source.FrameErase.Separate.Bottom.EraseAmount, CultureInfo.InvariantCulture);
                }
                if ((source.FrameErase.Separate.Bottom.Value != null)) {
                  target.FrameErase.Separate.Bottom.BottomErase = (LibraryFacade.ScanFrameEraseBottom)(Int32.Parse(source.FrameErase.Separate.Bottom.Value));
                }
              }
              if ((source.FrameErase.Separate.Left != null)) {
                if ((source.FrameErase.Separate.Left.EraseAmount != null)) {
                  target.FrameErase.Separate.Left.EraseAmount = Decimal.Parse(source.FrameErase.Separate.Left.EraseAmount, CultureInfo.InvariantCulture);
                }
                if ((source.FrameErase.Separate.Left.Value != null)) {
                  target.FrameErase.Separate.Left.LeftErase = (LibraryFacade.ScanFrameEraseLeft)(Int32.Parse(source.FrameErase.Separate.Left.Value));
                }
              }
              if ((source.FrameErase.Separate.Right != null)) {
                if ((source.FrameErase.Separate.Right.EraseAmount != null)) {
                  target.FrameErase.Separate.Right.EraseAmount = Decimal.Parse(source.FrameErase.Separate.Right.EraseAmount, CultureInfo.InvariantCulture);
                }
                if ((source.FrameErase.Separate.Right.Value != null)) {
                  target.FrameErase.Separate.Right.RightErase = (LibraryFacade.ScanFrameEraseRight)(Int32.Parse(source.FrameErase.Separate.Right.Value));
                }
              }
            }
            // The overall frame erase on/off value and the erase type are read independently of
            // the per-side settings above.
            if ((source.FrameErase.Value != null)) {
              target.FrameErase.Value = LibraryFacade.OAPConvert.ONOFF(source.FrameErase.Value);
            }
            if ((source.FrameErase.FrameEraseType != null)) {
              // The erase type uses the TryParse and IsDefined pattern with an Invalid fallback,
              // unlike the side values, which are cast unchecked.
              if (Int32.TryParse(source.FrameErase.FrameEraseType, out value) == true) {
                if (Enum.IsDefined(typeof(LibraryFacade.ScanEraseType), value) == false) {
                  target.FrameErase.Type = LibraryFacade.ScanEraseType.Invalid;
                } else {
                  target.FrameErase.Type = (LibraryFacade.ScanEraseType)value;
                }
              } else {
                target.FrameErase.Type = LibraryFacade.ScanEraseType.Invalid;
              }
            }
          }
          // The surrounding braces only scope blocks, so every path that does not throw reaches
          // this single return.
          return target;
        }
      }
    }

    /// <summary>
    /// Fills the default original type, Protect, the photo type, and two sets of selectable flags:
    /// original types and photo types. All eight flags start false and are turned on only by list
    /// entries.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanOriginalTypeSetting ToScanOriginalTypeSetting(OriginalTypeSetting source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      var target = new SequencePanelIF.Controls.ScanSettings.ScanOriginalTypeSetting();
      // Selectableがnullの場合は初期値ではなく、全ボタンFalseのままにする（SVFの処理に合わせる）
      target.OriginalTypeSelectable.CopiedPaper = false;
      target.OriginalTypeSelectable.DotMatrixOriginal = false;
      target.OriginalTypeSelectable.Photo = false;
      target.OriginalTypeSelectable.Text = false;
      target.OriginalTypeSelectable.TextAndPhoto = false;
      target.OriginalTypeSelectable.TextCompressionPriority = false;
      target.PhotoTypeSelectable.PhotoPaper = false;
      target.PhotoTypeSelectable.PrintedPhoto = false;

      Int32 value;
      // Value has no null check, so a missing element yields Invalid for Default, as does text
      // that is not a defined ScanOriginalType number.
      if (Int32.TryParse(source.Value, out value) == true) {
        if (Enum.IsDefined(typeof(LibraryFacade.ScanOriginalType), value) == false) {
          target.Default = LibraryFacade.ScanOriginalType.Invalid;
        } else {
          target.Default = (LibraryFacade.ScanOriginalType)value;
        }
      } else {
        target.Default = LibraryFacade.ScanOriginalType.Invalid;
      }

      // Protect属性
      if ((source.Protect != null)) {
        // Same Protect mapping as the other converters; GrayOut is left alone for codes 1 and 4.
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }

      // PhotoType is null-checked, so a missing element keeps the constructor value, while bad or
      // undefined text gives Invalid.
      if ((source.PhotoType != null)) {
        if (Int32.TryParse(source.PhotoType, out value) == true) {
          if (Enum.IsDefined(typeof(LibraryFacade.ScanPhotoType), value) == false) {
            target.PhotoType = LibraryFacade.ScanPhotoType.Invalid;
          } else {
            target.PhotoType = (LibraryFacade.ScanPhotoType)value;
          }
        } else {
          target.PhotoType = LibraryFacade.ScanPhotoType.Invalid;
        }
      }

      // The shared parent chain must exist before either list is read. After that, the original
      // type list and the photo type list are checked separately, so either can be absent or empty
      // without affecting the other.
      if ((source.OriginalTypeSelectionItem != null)
        && (source.OriginalTypeSelectionItem.OriginalTypeList != null)
        && (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails != null)) {
        if ((source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList != null)
          && (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.ArraySize != "0")) {
          foreach (var item in source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.OriginalType) {
            // Codes 1 to 6 map in order to Text, TextAndPhoto, Photo, DotMatrixOriginal,
            // CopiedPaper and TextCompressionPriority. Other codes are ignored, and non-numeric
            // items throw.
            switch (Int32.Parse(item)) {
            case 1 /** TEXT */:
              target.OriginalTypeSelectable.Text = true;
              break;
            case 2 /** TEXT_AND_PHOTO */:
              target.OriginalTypeSelectable.TextAndPhoto = true;
              break;
            case 3 /** PHOTO */:
              target.OriginalTypeSelectable.Photo = true;
              break;
            case 4 /** DOT_MATRIX_ORIGINAL */:
              target.OriginalTypeSelectable.DotMatrixOriginal = true;
              break;
            case 5 /** COPIED_PAPER */:
              target.OriginalTypeSelectable.CopiedPaper = true;
              break;
            case 6 /** TEXT_COMPRESSION_PRIORITY */:
              target.OriginalTypeSelectable.TextCompressionPriority = true;
              break;
            }
          }
        }
        if ((source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList != null)
          && (source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.ArraySize != "0")) {
          foreach (var item in source.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.PhotoType) {
            // Only codes 1, photo paper, and 2, printed photo, set a flag; anything else is
            // skipped.
            switch (Int32.Parse(item)) {
            case 1 /** PHOTO_PAPER */:
              target.PhotoTypeSelectable.PhotoPaper = true;
              break;
            case 2 /** PRINTED_PHOTO */:
              target.PhotoTypeSelectable.PrintedPhoto = true;
              break;
            }
          }
        }
      }
      return target;
    }
    /// <summary>
    /// Works on two levels. The outer setting gets Default, the manual level and its own Protect
    /// flags. The nested BackgroundRemovalType gets a separate Protect mapping and its selectable
    /// removal types.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanBackgroundRemovalSetting ToScanBackgroundRemovalSetting(BackgroundRemovalSetting source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      var target = new SequencePanelIF.Controls.ScanSettings.ScanBackgroundRemovalSetting();
      // Selectableがnullの場合は初期値ではなく、全ボタンFalseのままにする（SVFの処理に合わせる）
      target.BackgroundRemovalType.Selectable.BleedRemoval = false;
      target.BackgroundRemovalType.Selectable.DiscolorationAdjustment = false;

      Int32 value;
      // No null check on Value, so an absent element sets Default to Invalid rather than keeping
      // the constructor value.
      if (Int32.TryParse(source.Value, out value) == true) {
        if (Enum.IsDefined(typeof(LibraryFacade.ScanBackgroundRemovalType), value) == false) {
          target.Default = LibraryFacade.ScanBackgroundRemovalType.Invalid;
        } else {
          target.Default = (LibraryFacade.ScanBackgroundRemovalType)value;
        }
      } else {
        target.Default = LibraryFacade.ScanBackgroundRemovalType.Invalid;
      }

      if ((source.RemovalLevel != null)) {
        // RemovalLevel is parsed with Int32.Parse and throws on non-numeric text; a null element
        // leaves ManaulLevel unchanged.
        target.ManaulLevel = Int32.Parse(source.RemovalLevel);
      }

      // Protect属性
      if ((source.Protect != null)) {
        // This Protect controls the flags of the whole background removal setting, independently
        // of the nested type's Protect below.
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }

      if ((source.BackgroundRemovalType != null)) {
        if ((source.BackgroundRemovalType.Protect != null)) {
          // The same code table is applied to the BackgroundRemovalType sub-object. Outer and
          // inner codes can differ: for example, outer "4" with inner "3" leaves the setting
          // editable while the type control is visible, grayed out and not editable.
          var protectValue = Int32.Parse(source.BackgroundRemovalType.Protect);
          switch (protectValue) {
          case 1 /** DIS_NOT */:
            target.BackgroundRemovalType.AllowEdit = false;
            target.BackgroundRemovalType.Visible = false;
            break;
          case 2 /** DIS_ENABLE */:
            target.BackgroundRemovalType.AllowEdit = false;
            target.BackgroundRemovalType.Visible = true;
            target.BackgroundRemovalType.GrayOut = false;
            break;
          case 3 /** DIS_DISABLE */:
            target.BackgroundRemovalType.AllowEdit = false;
            target.BackgroundRemovalType.Visible = true;
            target.BackgroundRemovalType.GrayOut = true;
            break;
          case 4 /** DIS_EDIT */:
            target.BackgroundRemovalType.AllowEdit = true;
            target.BackgroundRemovalType.Visible = true;
            break;
          }
        }

        if ((source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem != null)
          && (source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList != null)
          && (source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.ArraySize != "0")) {
          // Code 1 enables bleed removal and code 2 enables discoloration adjustment. Other codes
          // are ignored, and non-numeric items throw.
          foreach (var item in source.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Value) {
            switch (Int32.Parse(item)) {
            case 1 /** BLEED_REMOVAL */:
              target.BackgroundRemovalType.Selectable.BleedRemoval = true;
              break;
            case 2 /** DISCOLORATION_ADJUSTMENT */:
              target.BackgroundRemovalType.Selectable.DiscolorationAdjustment = true;
              break;
            }
          }
        }
      }
      return target;

    }
    /// <summary>
    /// Converts a density setting. The level is an optional plain integer, and the Protect code is
    /// mapped as in the other converters. There are no selection flags.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanDensitySetting ToScanDensitySetting(DensitySetting source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      var target = new SequencePanelIF.Controls.ScanSettings.ScanDensitySetting();

      if ((source.DensityLevel != null)) {
        // Int32.Parse throws for non-numeric or out-of-range text; a null DensityLevel keeps the
        // constructor value.
        target.DensityLevel = Int32.Parse(source.DensityLevel);
      }

      // Protect属性
      if ((source.Protect != null)) {
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }
      return target;
    }

    /// <summary>
    /// Maps the Protect code first, then the Default separate type. The two touch different fields,
    /// so their order does not change the result.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanSeparateSetting ToScanSeparateSetting(SeparateScan source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      var target = new SequencePanelIF.Controls.ScanSettings.ScanSeparateSetting();

      // Protect属性
      if ((source.Protect != null)) {
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }

      // Element
      Int32 value;
      // Value is not null-checked, so a missing element sets Default to Invalid, as does an
      // undefined or non-numeric value.
      if (Int32.TryParse(source.Value, out value) == true) {
        if (Enum.IsDefined(typeof(LibraryFacade.ScanSeparateType), value) == false) {
          target.Default = LibraryFacade.ScanSeparateType.Invalid;
        } else {
          target.Default = (LibraryFacade.ScanSeparateType)value;
        }
      } else {
        target.Default = LibraryFacade.ScanSeparateType.Invalid;
      }
      return target;
    }

    /// <summary>
    /// Unlike ToScanSeparateSetting, Value is null-checked here. A missing element keeps Default at
    /// its constructor value, and only present but bad or undefined text becomes Invalid.
    /// </summary>
    static SequencePanelIF.Controls.ScanSettings.ScanDeleteBlankPageSetting ToScanDeleteBlankPageSetting(DeleteBlankPageSetting source)
    {
      if (source == null) {
        throw new ArgumentNullException("source");
      }

      var target = new SequencePanelIF.Controls.ScanSettings.ScanDeleteBlankPageSetting();

      // Element
      if ((source.Value != null)) {
        Int32 value;
        if (Int32.TryParse(source.Value, out value) == true) {
          if (Enum.IsDefined(typeof(LibraryFacade.ScanDeleteBlankPageType), value) == false) {
            target.Default = LibraryFacade.ScanDeleteBlankPageType.Invalid;
          } else {
            target.Default = (LibraryFacade.ScanDeleteBlankPageType)value;
          }
        } else {
          target.Default = LibraryFacade.ScanDeleteBlankPageType.Invalid;
        }
      }

      // Protect属性
      if ((source.Protect != null)) {
        // Same Protect mapping as the other converters; codes outside 1 to 4 leave all three flags
        // as constructed.
        var protectValue = Int32.Parse(source.Protect);
        switch (protectValue) {
        case 1 /** DIS_NOT */:
          target.AllowEdit = false;
          target.Visible = false;
          break;
        case 2 /** DIS_ENABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = false;
          break;
        case 3 /** DIS_DISABLE */:
          target.AllowEdit = false;
          target.Visible = true;
          target.GrayOut = true;
          break;
        case 4 /** DIS_EDIT */:
          target.AllowEdit = true;
          target.Visible = true;
          break;
        }
      }
      return target;
    }

  }
}
