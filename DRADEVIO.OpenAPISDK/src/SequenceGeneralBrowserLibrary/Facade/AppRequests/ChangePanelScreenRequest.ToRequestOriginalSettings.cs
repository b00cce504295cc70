/*
 * Converts scan settings between the panel library's ScanSettings types and the ReqChangeScreenNS
 * types used in a change-screen request. Each private static To* helper rejects a null source with
 * ArgumentNullException and derives one Protect code from the source's Visible, AllowEdit and
 * GrayOut flags. It writes enum values as their integer text, booleans through OAPConvert.ONOFF
 * and amounts with the invariant culture. Lists of selectable choices are built only for visible
 * settings. ToScanSetting runs the other way, turning a request ScanSetting into a
 * ChangeScreenScanSetting by converting each sub-element that is present and leaving the others as
 * the new object has them.
 */
using System;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// Defines the <see cref="ChangePanelScreenRequest" />
    /// </summary>
    public abstract partial class ChangePanelScreenRequest : GeneralBrowserAppRequest
    {

        #region methods for ScanSetting
        /// <summary>
        /// The ToDespeckle
        /// </summary>
        /// <param name="source">The source<see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ScanDespeckleSetting"/></param>
        /// <returns>The <see cref="IF.ReqChangeScreenNS.Despeckle"/></returns>
        private static IF.ReqChangeScreenNS.Despeckle ToDespeckle(SequencePanelLibrary.IF.Controls.ScanSettings.ScanDespeckleSetting source)
        {
            #region Parameter check
            // A null source throws ArgumentNullException instead of producing an empty request
            // element.
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            // A new request object is built on each call, and the source is only read.
            SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.Despeckle despeckle = new IF.ReqChangeScreenNS.Despeckle();
            // Protect follows one priority that each To* helper here repeats. A hidden setting is
            // NotApplicable whatever its other flags. A visible one is Editable when AllowEdit is
            // set, with GrayOut then ignored; it is GrayOut when only GrayOut is set, and
            // Uneditable otherwise. For example, Visible true, AllowEdit false and GrayOut true
            // give the GrayOut code.
            if (source.Visible)
            {
                if (source.AllowEdit)
                    despeckle.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.GrayOut)
                        despeckle.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                    else
                        despeckle.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
            }
            else
            {
                despeckle.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            // The enable flag is written whether or not the setting is visible, so a hidden
            // despeckle option still carries its on/off value.
            despeckle.Value = OAPConvert.ONOFF(source.Enable);
            return despeckle;
        }
        /// <summary>
        /// The ToBlankPageRemoval
        /// </summary>
        /// <param name="source">The source<see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ScanBlankPageRemovalSetting"/></param>
        /// <returns>The <see cref="IF.ReqChangeScreenNS.BlankPageRemoval"/></returns>
        private static IF.ReqChangeScreenNS.BlankPageRemoval ToBlankPageRemoval(SequencePanelLibrary.IF.Controls.ScanSettings.ScanBlankPageRemovalSetting source)
        {
            #region Parameter check
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.BlankPageRemoval blankPageRemoval = new IF.ReqChangeScreenNS.BlankPageRemoval();
            // Same visibility rule and on/off value as despeckle, and no selection list is built.
            if (source.Visible)
            {
                if (source.AllowEdit)
                    blankPageRemoval.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.GrayOut)
                    blankPageRemoval.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                else
                    blankPageRemoval.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
            }
            else
            {
                blankPageRemoval.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            blankPageRemoval.Value = OAPConvert.ONOFF(source.Enable);
            return blankPageRemoval;
        }
        /// <summary>
        /// The ToBookOriginal
        /// </summary>
        /// <param name="source">The source<see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ScanBookOriginalSetting"/></param>
        /// <returns>The <see cref="IF.ReqChangeScreenNS.BookOriginal"/></returns>
        private static IF.ReqChangeScreenNS.BookOriginal ToBookOriginal(SequencePanelLibrary.IF.Controls.ScanSettings.ScanBookOriginalSetting source)
        {
            #region Parameter check
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.BookOriginal bookOriginal = new IF.ReqChangeScreenNS.BookOriginal();
            // Book original adds a choice list and, when switched on, erase details on top of the
            // shared Protect rule.
            if (source.Visible)
            {
                if (source.AllowEdit)
                    bookOriginal.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.GrayOut)
                    bookOriginal.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                else
                    bookOriginal.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
                //BookOriginalSelectionItem
                bookOriginal.BookOriginalSelectionItem = new IF.ReqChangeScreenNS.BookOriginalSelectionItem();
                // The list of book original choices exists only for a visible setting. Each
                // allowed choice adds its integer code in the fixed order book spread, front and
                // back cover, front cover, separate pages. For example, allowing only FrontCover
                // and Separate yields two entries, front cover first.
                bookOriginal.BookOriginalSelectionItem.BookOriginalList = new IF.ReqChangeScreenNS.BookOriginalList();
                if (source.Selectable.BookSpread)
                    bookOriginal.BookOriginalSelectionItem.BookOriginalList.Add(((int)IF.ReqChangeScreenNS.BookOriginalValue.BookSpread).ToString());
                if (source.Selectable.FrontAndBackCover)
                    bookOriginal.BookOriginalSelectionItem.BookOriginalList.Add(((int)IF.ReqChangeScreenNS.BookOriginalValue.FrontAndBackCover).ToString());
                if (source.Selectable.FrontCover)
                    bookOriginal.BookOriginalSelectionItem.BookOriginalList.Add(((int)IF.ReqChangeScreenNS.BookOriginalValue.FrontCover).ToString());
                // The Separate flag maps to the SeparatePages code.
                if (source.Selectable.Separate)
                    bookOriginal.BookOriginalSelectionItem.BookOriginalList.Add(((int)IF.ReqChangeScreenNS.BookOriginalValue.SeparatePages).ToString());
            }
            else
            {
                bookOriginal.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            // The remaining details are written only when the converted value equals "1", the
            // string this code treats as on. When the value is off, opening method, output method,
            // frame erase and center erase all stay unset.
            bookOriginal.Value = OAPConvert.ONOFF(source.Enable);
            if (bookOriginal.Value == "1")
            {
                // Opening and output methods are sent as the integer values of their source enums.
                bookOriginal.OpeningMethod = ((int)source.OpeningMethod).ToString();
                bookOriginal.OutputMethod = ((int)source.OutputMethod).ToString();
                bookOriginal.FrameErase = new IF.ReqChangeScreenNS.FrameErase();
                bookOriginal.FrameErase.Value = OAPConvert.ONOFF(source.FrameErase.Value);
                // Frame erase gets a type and amounts only when its own on/off value also converts
                // to "1".
                if (bookOriginal.FrameErase.Value == "1")
                {
                    bookOriginal.FrameErase.FrameEraseType = ((int)source.FrameErase.Type).ToString();
                    // A type whose integer is 1 takes a single erase amount for the whole frame.
                    // Any other type writes all four sides instead, each with its own amount and
                    // its own per-side erase value.
                    if (bookOriginal.FrameErase.FrameEraseType == "1")
                    {
                        bookOriginal.FrameErase.EntireFrame = new IF.ReqChangeScreenNS.EntireFrame();
                        // The invariant culture keeps the amount's text independent of the current
                        // culture of the machine running the SDK.
                        bookOriginal.FrameErase.EntireFrame.EraseAmount = source.FrameErase.EntireFrame.EraseAmount.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        bookOriginal.FrameErase.Separate = new IF.ReqChangeScreenNS.Separate();
                        bookOriginal.FrameErase.Separate.Top = new IF.ReqChangeScreenNS.Top();
                        // Top, bottom, left and right are each built the same way: a new side
                        // object, its amount as invariant text, and its erase setting as integer
                        // text.
                        bookOriginal.FrameErase.Separate.Top.EraseAmount = source.FrameErase.Separate.Top.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        bookOriginal.FrameErase.Separate.Top.Value = ((int)source.FrameErase.Separate.Top.TopErase).ToString();
                        bookOriginal.FrameErase.Separate.Bottom = new IF.ReqChangeScreenNS.Bottom();
                        bookOriginal.FrameErase.Separate.Bottom.EraseAmount = source.FrameErase.Separate.Bottom.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        bookOriginal.FrameErase.Separate.Bottom.Value = ((int)source.FrameErase.Separate.Bottom.BottomErase).ToString();
                        bookOriginal.FrameErase.Separate.Left = new IF.ReqChangeScreenNS.Left();
                        bookOriginal.FrameErase.Separate.Left.EraseAmount = source.FrameErase.Separate.Left.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        bookOriginal.FrameErase.Separate.Left.Value = ((int)source.FrameErase.Separate.Left.LeftErase).ToString();
                        bookOriginal.FrameErase.Separate.Right = new IF.ReqChangeScreenNS.Right();
                        bookOriginal.FrameErase.Separate.Right.EraseAmount = source.FrameErase.Separate.Right.EraseAmount.ToString(CultureInfo.InvariantCulture);
                        bookOriginal.FrameErase.Separate.Right.Value = ((int)source.FrameErase.Separate.Right.RightErase).ToString();
                    }
                }
                // Center erase is always sent while book original is on, and its width is copied
                // even when its own value is off.
                bookOriginal.CenterErase = new IF.ReqChangeScreenNS.CenterErase();
                bookOriginal.CenterErase.Value = OAPConvert.ONOFF(source.CenterErase.Value);
                // EraseWidth uses the invariant culture, like the frame erase amounts.
                bookOriginal.CenterErase.EraseWidth = source.CenterErase.EraseWidth.ToString(CultureInfo.InvariantCulture);
            }
            return bookOriginal;
        }
        /// <summary>
        /// The ToSeparateScan
        /// </summary>
        /// <param name="source">The source<see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting"/></param>
        /// <returns>The <see cref="IF.ReqChangeScreenNS.SeparateScan"/></returns>
        private static IF.ReqChangeScreenNS.SeparateScan ToSeparateScan(SequencePanelLibrary.IF.Controls.ScanSettings.ScanSeparateSetting source)
        {
            #region Parameter check
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.SeparateScan separateScan = new IF.ReqChangeScreenNS.SeparateScan();
            if (source.Visible)
            {
                if (source.AllowEdit)
                    separateScan.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.GrayOut)
                    separateScan.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                else
                    separateScan.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
            }
            else
            {
                separateScan.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            // Only Protect and the integer of the default choice are sent; no list of selectable
            // separate-scan choices is built.
            separateScan.Value = ((int)source.Default).ToString();
            return separateScan;
        }
        /// <summary>
        /// The ToOriginalTypeSetting
        /// </summary>
        /// <param name="source">The source<see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting"/></param>
        /// <returns>The <see cref="IF.ReqChangeScreenNS.OriginalTypeSetting"/></returns>
        private static IF.ReqChangeScreenNS.OriginalTypeSetting ToOriginalTypeSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanOriginalTypeSetting source)
        {
            #region Parameter check
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.OriginalTypeSetting originalTypeSetting = new IF.ReqChangeScreenNS.OriginalTypeSetting();
            // Value and PhotoType are written before the visibility check, so they are sent even
            // for a hidden setting.
            originalTypeSetting.Value = ((int)source.Default).ToString();
            // PhotoType applies only to the two photo originals; for a Text default, for instance,
            // it is left unset.
            if (source.Default == ScanOriginalType.Photo || source.Default == ScanOriginalType.PhotoCopiedPaper)
                originalTypeSetting.PhotoType = ((int)source.PhotoType).ToString();
            if (source.Visible)
            {
                if (source.AllowEdit)
                    originalTypeSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.GrayOut)
                    originalTypeSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                else
                    originalTypeSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
                // A visible setting gets a selection item holding two lists, allowed original
                // types and allowed photo types, each filled in the fixed order of the checks
                // below.
                originalTypeSetting.OriginalTypeSelectionItem = new IF.ReqChangeScreenNS.OriginalTypeSelectionItem();
                originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList = new IF.ReqChangeScreenNS.OriginalTypeList();
                originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails = new IF.ReqChangeScreenNS.OriginalTypeSettingDetails();
                originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList = new IF.ReqChangeScreenNS.OriginalTypeValueList();
                // Each allowed original type adds its integer code. For example, allowing only
                // Text and Photo yields the Photo code and then the Text code, following the check
                // order.
                if (source.OriginalTypeSelectable.CopiedPaper)
                    originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)IF.ReqChangeScreenNS.OriginalTypeValue.CopiedPaper).ToString());
                if (source.OriginalTypeSelectable.DotMatrixOriginal)
                    originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)IF.ReqChangeScreenNS.OriginalTypeValue.DotMatrixOriginal).ToString());
                if (source.OriginalTypeSelectable.Photo)
                    originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)IF.ReqChangeScreenNS.OriginalTypeValue.Photo).ToString());
                if (source.OriginalTypeSelectable.Text)
                    originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)IF.ReqChangeScreenNS.OriginalTypeValue.Text).ToString());
                if (source.OriginalTypeSelectable.TextAndPhoto)
                    originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)IF.ReqChangeScreenNS.OriginalTypeValue.TextAndPhoto).ToString());
                if (source.OriginalTypeSelectable.TextCompressionPriority)
                    originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.OriginalTypeValueList.Add(((int)IF.ReqChangeScreenNS.OriginalTypeValue.TextCompressionPriority).ToString());
                // The photo type list is created even when no photo type is allowed, and it is
                // then left empty.
                originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList = new IF.ReqChangeScreenNS.PhotoTypeList();
                if (source.PhotoTypeSelectable.PhotoPaper)
                    originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.Add(((int)IF.ReqChangeScreenNS.PhotoTypeValue.PhotoPaper).ToString());
                // The PrintedPhoto flag maps to the GlossyPrintedPhoto code.
                if (source.PhotoTypeSelectable.PrintedPhoto)
                    originalTypeSetting.OriginalTypeSelectionItem.OriginalTypeList.OriginalTypeSettingDetails.PhotoTypeList.Add(((int)IF.ReqChangeScreenNS.PhotoTypeValue.GlossyPrintedPhoto).ToString());
            }
            else
            {
                // A hidden setting gets no selection item at all, only the NotApplicable code.
                originalTypeSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            return originalTypeSetting;
        }
        /// <summary>
        /// The ToBackgroundRemovalSetting
        /// </summary>
        /// <param name="source">The source<see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ScanBackgroundRemovalSetting"/></param>
        /// <returns>The <see cref="IF.ReqChangeScreenNS.BackgroundRemovalSetting"/></returns>
        private static IF.ReqChangeScreenNS.BackgroundRemovalSetting ToBackgroundRemovalSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanBackgroundRemovalSetting source)
        {
            #region Parameter check
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.BackgroundRemovalSetting backgroundRemovalSetting = new IF.ReqChangeScreenNS.BackgroundRemovalSetting();
            // The default removal type is written for any visibility.
            backgroundRemovalSetting.Value = ((int)source.Default).ToString();
            // A removal level is sent only for the Manual default, taken from ManaulLevel; other
            // defaults leave RemovalLevel unset.
            if (source.Default == ScanBackgroundRemovalType.Manual)
                backgroundRemovalSetting.RemovalLevel = source.ManaulLevel.ToString();
            if (source.Visible)
            {
                if (source.AllowEdit)
                    backgroundRemovalSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.GrayOut)
                    backgroundRemovalSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                else
                    backgroundRemovalSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
            }
            else
            {
                backgroundRemovalSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            // The nested removal type is always created and gets its own Protect from its own
            // Visible, AllowEdit and GrayOut flags, independent of the outer setting. A visible
            // outer setting can therefore hold a hidden removal type, and the reverse.
            backgroundRemovalSetting.BackgroundRemovalType = new IF.ReqChangeScreenNS.BackgroundRemovalType();
            backgroundRemovalSetting.BackgroundRemovalType.Value = ((int)source.BackgroundRemovalType.Default).ToString();
            if (source.BackgroundRemovalType.Visible)
            {
                if (source.BackgroundRemovalType.AllowEdit)
                    backgroundRemovalSetting.BackgroundRemovalType.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.BackgroundRemovalType.GrayOut)
                    backgroundRemovalSetting.BackgroundRemovalType.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                else
                    backgroundRemovalSetting.BackgroundRemovalType.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
                // The choice list is built only when the nested type is visible, adding
                // BleedRemoval and then DiscolorationAdjustment for each allowed flag.
                backgroundRemovalSetting.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem = new IF.ReqChangeScreenNS.BackgroundRemovalTypeSelectionItem();
                backgroundRemovalSetting.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList = new IF.ReqChangeScreenNS.BackgroundRemovalTypeList();
                if (source.BackgroundRemovalType.Selectable.BleedRemoval)
                    backgroundRemovalSetting.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Add(((int)IF.ReqChangeScreenNS.BackgroundRemovalTypeValue.BleedRemoval).ToString());
                if (source.BackgroundRemovalType.Selectable.DiscolorationAdjustment)
                    backgroundRemovalSetting.BackgroundRemovalType.BackgroundRemovalTypeSelectionItem.BackgroundRemovalTypeList.Add(((int)IF.ReqChangeScreenNS.BackgroundRemovalTypeValue.DiscolorationAdjustment).ToString());
            }
            else
            {
                // A hidden nested type gets NotApplicable and no choice list, while its default
                // value set above is still sent.
                backgroundRemovalSetting.BackgroundRemovalType.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            return backgroundRemovalSetting;
        }
        /// <summary>
        /// The ToDeleteBlankPageSetting
        /// </summary>
        /// <param name="source">The source<see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting"/></param>
        /// <returns>The <see cref="IF.ReqChangeScreenNS.DeleteBlankPageSetting"/></returns>
        private static IF.ReqChangeScreenNS.DeleteBlankPageSetting ToDeleteBlankPageSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanDeleteBlankPageSetting source)
        {
            #region Parameter check
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.DeleteBlankPageSetting deleteBlankPageSetting = new IF.ReqChangeScreenNS.DeleteBlankPageSetting();
            // The default is written as its integer text before Protect, regardless of visibility.
            deleteBlankPageSetting.Value = ((int)source.Default).ToString();
            if (source.Visible)
            {
                if (source.AllowEdit)
                    deleteBlankPageSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.GrayOut)
                    deleteBlankPageSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                else
                    deleteBlankPageSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
            }
            else
            {
                deleteBlankPageSetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            return deleteBlankPageSetting;
        }
        /// <summary>
        /// The ToDensitySetting
        /// </summary>
        /// <param name="source">The source<see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ScanDensitySetting"/></param>
        /// <returns>The <see cref="IF.ReqChangeScreenNS.DensitySetting"/></returns>
        private static IF.ReqChangeScreenNS.DensitySetting ToDensitySetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanDensitySetting source)
        {
            #region Parameter check
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.DensitySetting densitySetting = new IF.ReqChangeScreenNS.DensitySetting();
            // The density level is copied as text for any visibility; only Protect changes when
            // the setting is hidden.
            densitySetting.DensityLevel = source.DensityLevel.ToString();
            if (source.Visible)
            {
                if (source.AllowEdit)
                    densitySetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.Editable).ToString();
                else
                    if (source.GrayOut)
                    densitySetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.GrayOut).ToString();
                else
                    densitySetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.Uneditable).ToString();
            }
            else
            {
                densitySetting.Protect = ((int)IF.ReqChangeScreenNS.Protect.NotApplicable).ToString();
            }
            return densitySetting;
        }
        /// <summary>
        /// The ToScanSetting
        /// </summary>
        /// <param name="source">The source<see cref="IF.ReqChangeScreenNS.ScanSetting"/></param>
        /// <returns>The <see cref="SequencePanelLibrary.IF.Controls.ScanSettings.ChangeScreenScanSetting"/></returns>
        protected SequencePanelLibrary.IF.Controls.ScanSettings.ChangeScreenScanSetting ToScanSetting(IF.ReqChangeScreenNS.ScanSetting source)
        {
            #region Parameter check
            if (source == null)
                throw new ArgumentNullException("source");
            #endregion
            // Each sub-element is converted only when present. A request that omits Sharpness, for
            // example, leaves newSetting.Sharpness as the constructor set it.
            SequencePanelLibrary.IF.Controls.ScanSettings.ChangeScreenScanSetting newSetting = new SequencePanelLibrary.IF.Controls.ScanSettings.ChangeScreenScanSetting();
            // Entry becomes Enabled through OAPConvert.ONOFF, the same converter the To* helpers
            // use in the other direction.
            if (source.Entry != null)
                newSetting.Enabled = OAPConvert.ONOFF(source.Entry);
            // Property names differ between the two sides: FileTypeSetting fills FileType,
            // ColorSetting fills Color, DirectionSetting fills OriginalDirection, ScanDuplex fills
            // Duplex, and so on. Adding an element means pairing the right request and panel
            // names.
            if (source.FileTypeSetting != null)
                newSetting.FileType = ToScanFileTypeSetting(source.FileTypeSetting);
            if (source.Sharpness != null)
                newSetting.Sharpness = ToScanSharpness(source.Sharpness);
            if (source.ResolutionSetting != null)
                newSetting.Resolution = ToScanResolutionSetting(source.ResolutionSetting);
            if (source.ColorSetting != null)
                newSetting.Color = ToScanColoSetting(source.ColorSetting);
            if (source.ScanSizeSetting != null)
                newSetting.ScanSize = ToScanSizeSetting(source.ScanSizeSetting);
            if (source.DirectionSetting != null)
                newSetting.OriginalDirection = ToScanOriginalDirectionSetting(source.DirectionSetting);
            if (source.ScanDuplex != null)
                newSetting.Duplex = ToScanDuplexSetting(source.ScanDuplex);
            if (source.BindingPositionSetting != null)
                newSetting.BindingPosition = ToScanBindingPositionSetting(source.BindingPositionSetting);
            if (source.OriginalsSetting != null)
                newSetting.Originals = ToScanOriginalsSetting(source.OriginalsSetting);
            // The elements from Despeckle onward are named like the request types the private
            // helpers above produce; here each is read back through its ToScan* converter.
            if (source.Despeckle != null)
                newSetting.Despeckle = ToScanDespeckleSetting(source.Despeckle);
            if (source.BlankPageRemoval != null)
                newSetting.BlankPageRemoval = ToScanBlankPageRemovalSetting(source.BlankPageRemoval);
            if (source.BookOriginal != null)
                newSetting.BookOriginal = ToScanBookOriginalSetting(source.BookOriginal);
            if (source.SeparateScan != null)
                newSetting.SeparateScan = ToScanSeparateSetting(source.SeparateScan);
            if (source.OriginalTypeSetting != null)
                newSetting.OriginalType = ToScanOriginalTypeSetting(source.OriginalTypeSetting);
            if (source.BackgroundRemovalSetting != null)
                newSetting.BackgroundRemoval = ToScanBackgroundRemovalSetting(source.BackgroundRemovalSetting);
            // Density and delete-blank-page follow the same present-only pattern. The order of
            // these checks has no effect on the result, since each check writes a different
            // property.
            if (source.DensitySetting != null)
                newSetting.Density = ToScanDensitySetting(source.DensitySetting);
            if (source.DeleteBlankPageSetting != null)
                newSetting.DeleteBlankPage = ToScanDeleteBlankPageSetting(source.DeleteBlankPageSetting);
            return newSetting;
        }
        #endregion

    }

}
