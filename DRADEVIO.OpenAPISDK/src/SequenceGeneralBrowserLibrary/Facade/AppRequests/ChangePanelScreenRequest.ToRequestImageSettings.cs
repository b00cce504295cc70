/*
 * Converts panel-library scan setting descriptions (sharpness, resolution, color, size, direction,
 * duplex, binding position and originals) into the request objects of the ReqChangeScreenNS
 * namespace, writing every enum as its integer value in decimal text. Each converter follows the
 * same pattern: it rejects a null source, turns the Visible, AllowEdit and GrayOut flags into one
 * protect code, and writes the source's Default as Value. Most converters also build a list of
 * selectable option codes, but only when the setting is visible. The helpers are private static
 * members of the partial ChangePanelScreenRequest class, share no state and may be called in any
 * order.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// Represents request to change panel screen.
    /// </summary>
    public abstract partial class ChangePanelScreenRequest : GeneralBrowserAppRequest
    {
        /// <summary>
        /// Builds the sharpness part of the request. Unlike the other converters here, it produces
        /// only a protect code and a value, with no list of selectable options. Worked case:
        /// Visible=true, AllowEdit=false, GrayOut=true gives the GrayedOut code; Visible=false
        /// gives Hidden whatever the other two flags are.
        /// </summary>
        private static Sharpness ToSharpness(ScanSharpness source)
        {
            // The null check runs before any output object is created, so a null source never
            // yields a partly filled result. The literal "source" matches the parameter name and
            // must be kept in step if the parameter is renamed.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var sharpness = new Sharpness();

            // Visibility is tested first, so Hidden overrides every other flag. AllowEdit and
            // GrayOut only matter once the setting is visible.
            if (source.Visible)
            {
                // AllowEdit outranks GrayOut. GrayOut is only read when editing is not allowed,
                // where it chooses between GrayedOut and Protected.
                if (source.AllowEdit)
                {
                    sharpness.Protect = ((int)PanelLibrary.Operation.ProtectType.NoProtect).ToString();
                }
                else
                {
                    if (source.GrayOut)
                        sharpness.Protect = ((int)PanelLibrary.Operation.ProtectType.GrayedOut).ToString();
                    else
                        sharpness.Protect = ((int)PanelLibrary.Operation.ProtectType.Protected).ToString();

                }
            }
            else
            {
                sharpness.Protect = ((int)PanelLibrary.Operation.ProtectType.Hidden).ToString();
            }

            // Value is written on every path, including the hidden one, so a hidden setting still
            // carries its default. The default is cast to int and sent as decimal text.
            sharpness.Value = ((int)source.Default).ToString();

            return sharpness;
        }

        /// <summary>
        /// Builds the resolution part of the request with the same protect rule as sharpness. It
        /// adds a list of offered DPI codes only when the setting is visible.
        /// </summary>
        private static ResolutionSetting ToResolutionSetting(ScanResolutionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var resolution = new ResolutionSetting();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    resolution.Protect = ((int)PanelLibrary.Operation.ProtectType.NoProtect).ToString();
                }
                else
                {
                    if (source.GrayOut)
                        resolution.Protect = ((int)PanelLibrary.Operation.ProtectType.GrayedOut).ToString();
                    else
                        resolution.Protect = ((int)PanelLibrary.Operation.ProtectType.Protected).ToString();

                }

                // The selection item and its list are created only in the visible branch, so this
                // method leaves both unset for a hidden setting. The item must exist before the
                // list is assigned, and the list before any Add call.
                resolution.ResolutionSelectionItem = new ResolutionSelectionItem();

                resolution.ResolutionSelectionItem.ResolutionList = new ResolutionList();

                // Each true flag appends one Dpi code, always in the fixed order 200x100, 200x200,
                // 300x300, 400x400, 600x600. For example, if only Dpi600x600 and Dpi200x200 are
                // true, the list holds the 200x200 code first and then the 600x600 code. If no
                // flag is true, the list exists but is empty.
                if (source.Selectable.Dpi200x100) resolution.ResolutionSelectionItem.ResolutionList.Add(((int)IF.CommonDef.Dpi.Dpi_200X100).ToString());
                if (source.Selectable.Dpi200x200) resolution.ResolutionSelectionItem.ResolutionList.Add(((int)IF.CommonDef.Dpi.Dpi_200X200).ToString());
                if (source.Selectable.Dpi300x300) resolution.ResolutionSelectionItem.ResolutionList.Add(((int)IF.CommonDef.Dpi.Dpi_300X300).ToString());
                if (source.Selectable.Dpi400x400) resolution.ResolutionSelectionItem.ResolutionList.Add(((int)IF.CommonDef.Dpi.Dpi_400X400).ToString());
                if (source.Selectable.Dpi600x600) resolution.ResolutionSelectionItem.ResolutionList.Add(((int)IF.CommonDef.Dpi.Dpi_600X600).ToString());
            }
            else
            {
                resolution.Protect = ((int)PanelLibrary.Operation.ProtectType.Hidden).ToString();
            }

            // The default is not checked against the offered list, so Value may name a resolution
            // that is not in ResolutionList.
            resolution.Value = ((int)source.Default).ToString();

            return resolution;
        }

        /// <summary>
        /// Builds the color part of the request using the same protect rule and the same
        /// visible-only option list as the resolution converter.
        /// </summary>
        private static ColorSetting ToColorSetting(ScanColorSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var color = new ColorSetting();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    color.Protect = ((int)PanelLibrary.Operation.ProtectType.NoProtect).ToString();
                }
                else
                {
                    if (source.GrayOut)
                        color.Protect = ((int)PanelLibrary.Operation.ProtectType.GrayedOut).ToString();
                    else
                        color.Protect = ((int)PanelLibrary.Operation.ProtectType.Protected).ToString();

                }

                // The selection item and mode list are created only when the setting is visible.
                // When it is hidden, the color request carries only Protect and Value.
                color.ScanColorSelectionItem = new ScanColorSelectionItem();

                color.ScanColorSelectionItem.ScanColorModeList = new ScanColorModeList();

                // Modes are appended in the order of these checks: FullColor, Black, BiColor,
                // GrayScale, MonoColor, AutoColor. The BiColor and MonoColor flags map to the
                // differently cased Bicolor and Monocolor enum members.
                if (source.Selectable.FullColor) color.ScanColorSelectionItem.ScanColorModeList.Add(((int)IF.CommonDef.ScanColorMode.FullColor).ToString());
                if (source.Selectable.Black) color.ScanColorSelectionItem.ScanColorModeList.Add(((int)IF.CommonDef.ScanColorMode.Black).ToString());
                if (source.Selectable.BiColor) color.ScanColorSelectionItem.ScanColorModeList.Add(((int)IF.CommonDef.ScanColorMode.Bicolor).ToString());
                if (source.Selectable.GrayScale) color.ScanColorSelectionItem.ScanColorModeList.Add(((int)IF.CommonDef.ScanColorMode.GrayScale).ToString());
                if (source.Selectable.MonoColor) color.ScanColorSelectionItem.ScanColorModeList.Add(((int)IF.CommonDef.ScanColorMode.Monocolor).ToString());
                if (source.Selectable.AutoColor) color.ScanColorSelectionItem.ScanColorModeList.Add(((int)IF.CommonDef.ScanColorMode.AutoColor).ToString());
            }
            else
            {
                color.Protect = ((int)PanelLibrary.Operation.ProtectType.Hidden).ToString();
            }

            color.Value = ((int)source.Default).ToString();

            return color;
        }

        /// <summary>
        /// Builds the scan size part of the request. Both the parameter type and the return type
        /// are named ScanSizeSetting, so each is fully qualified. Besides the protect code and
        /// option lists, this converter writes exactly one size detail, chosen by the source's
        /// Default.
        /// </summary>
        private static IF.ReqChangeScreenNS.ScanSizeSetting ToScanSizeSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var size = new IF.ReqChangeScreenNS.ScanSizeSetting();

            // Value holds the size type code. The three tests that follow all compare Default with
            // different members, so at most one of FixedFormSize, PhotoSize and CustomSize is
            // filled in. For example, Default=PhotoScanSize fills only PhotoSize. Any other
            // default, such as AutoScanSize, fills none of them.
            size.Value = ((int)source.Default).ToString();

            if (source.Default == CommonLibrary.Facade.ScanSizeType.FixedFormScanSize)
            {
                // Only the standard size code is sent for a fixed-form default. The photo size and
                // the custom dimensions of the source are ignored in that case.
                size.FixedFormSize = ((int)source.StandardSize).ToString();
            }

            if (source.Default == CommonLibrary.Facade.ScanSizeType.PhotoScanSize)
            {
                size.PhotoSize = ((int)source.PhotoSize).ToString();
            }

            if (source.Default == CommonLibrary.Facade.ScanSizeType.UserDefineSize)
            {
                // CustomSize is created here and nowhere else, so it stays unset unless the
                // default is a user-defined size.
                size.CustomSize = new CustomSize();
                // The dimensions are formatted with the invariant culture, so the text does not
                // depend on the culture of the current thread.
                size.CustomSize.X = source.CustomSize.X.ToString(System.Globalization.CultureInfo.InvariantCulture);
                size.CustomSize.Y = source.CustomSize.Y.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            // The protect code is worked out after the size details, but it follows the same
            // visible, editable and grayed-out rule as the other converters. The size details
            // above are written whether or not the setting is visible.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    size.Protect = ((int)PanelLibrary.Operation.ProtectType.NoProtect).ToString();
                }
                else
                {
                    if (source.GrayOut)
                        size.Protect = ((int)PanelLibrary.Operation.ProtectType.GrayedOut).ToString();
                    else
                        size.Protect = ((int)PanelLibrary.Operation.ProtectType.Protected).ToString();

                }

                // The option lists sit four objects deep: selection item, size list, details and
                // value list. Each level must be created in this order before the Add calls below
                // can reach the innermost list.
                size.ScanSizeSelectionItem = new ScanSizeSelectionItem();

                size.ScanSizeSelectionItem.ScanSizeList = new ScanSizeList();

                size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails = new ScanSizeSettingDetails();


                size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList = new ScanSizeVaueList();

                // This list holds ScanSizeType codes from CommonLibrary.Facade rather than
                // CommonDef codes. The order is always Auto, user-defined, photo, then fixed-form,
                // whatever order the source flags are read in.
                if (source.ScanSizeValueSelectable.Auto) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(((int)CommonLibrary.Facade.ScanSizeType.AutoScanSize).ToString());
                if (source.ScanSizeValueSelectable.CustomSize) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(((int)CommonLibrary.Facade.ScanSizeType.UserDefineSize).ToString());
                if (source.ScanSizeValueSelectable.PhotoSize) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(((int)CommonLibrary.Facade.ScanSizeType.PhotoScanSize).ToString());
                if (source.ScanSizeValueSelectable.StandardSize) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(((int)CommonLibrary.Facade.ScanSizeType.FixedFormScanSize).ToString());

                // The list of fixed-form sizes is built only when the default is a fixed-form
                // size. With any other default the list is left unset, even if some standard sizes
                // are flagged as selectable.
                if (source.Default == CommonLibrary.Facade.ScanSizeType.FixedFormScanSize)
                {
                    // Sizes are appended in the order of the checks below, not in enum order. A
                    // source with every flag false produces an empty list, which is still
                    // attached.
                    size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList = new FixedFormSizeList();

                    if (source.FixedFormSizeSelectable.A3Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A3Sef).ToString());
                    if (source.FixedFormSizeSelectable.A4Lef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A4Lef).ToString());
                    if (source.FixedFormSizeSelectable.A4Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A4Sef).ToString());
                    if (source.FixedFormSizeSelectable.A5Lef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A5Lef).ToString());
                    if (source.FixedFormSizeSelectable.A5Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A5Sef).ToString());
                    if (source.FixedFormSizeSelectable.A6CardLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A6CardLef).ToString());
                    if (source.FixedFormSizeSelectable.A6CardSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A6CardSef).ToString());
                    if (source.FixedFormSizeSelectable.A6Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A6Sef).ToString());
                    if (source.FixedFormSizeSelectable.B4Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.B4Sef).ToString());
                    if (source.FixedFormSizeSelectable.B5Lef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.B5Lef).ToString());
                    if (source.FixedFormSizeSelectable.B5Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.B5Sef).ToString());
                    if (source.FixedFormSizeSelectable.B6Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.B6Sef).ToString());
                    if (source.FixedFormSizeSelectable.EnvelopeLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.EnvelopeLef).ToString());
                    if (source.FixedFormSizeSelectable.EnvelopeSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.EnvelopeSef).ToString());
                    if (source.FixedFormSizeSelectable.ExecutiveLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.ExecutiveLef).ToString());
                    if (source.FixedFormSizeSelectable.ExecutiveSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.ExecutiveSef).ToString());
                    if (source.FixedFormSizeSelectable.FoolscapSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.FoolscapSef).ToString());
                    if (source.FixedFormSizeSelectable.LedgerSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.LedgerSef).ToString());
                    if (source.FixedFormSizeSelectable.LegalSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.LegalSef).ToString());
                    if (source.FixedFormSizeSelectable.LetterLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.LetterLef).ToString());
                    if (source.FixedFormSizeSelectable.LetterSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.LetterSef).ToString());
                    if (source.FixedFormSizeSelectable.PostCardLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.PostCardLef).ToString());
                    if (source.FixedFormSizeSelectable.PostCardSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.PostCardSef).ToString());
                    if (source.FixedFormSizeSelectable.Prc16KLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Prc16KLef).ToString());
                    if (source.FixedFormSizeSelectable.Prc16KSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Prc16KSef).ToString());
                    if (source.FixedFormSizeSelectable.Prc8KSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Prc8KSef).ToString());
                    if (source.FixedFormSizeSelectable.StatementLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.StatementLef).ToString());
                    if (source.FixedFormSizeSelectable.StatementSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.StatementSef).ToString());
                    if (source.FixedFormSizeSelectable.LetterLegalMixed) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.LetterLegalMixed).ToString());
                    if (source.FixedFormSizeSelectable.SP_Folio) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.SP_Folio).ToString());
                    if (source.FixedFormSizeSelectable.Size_8x10Half) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Size_8x10Half).ToString());
                    if (source.FixedFormSizeSelectable.Kai16) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Kai16).ToString());
                    if (source.FixedFormSizeSelectable.Kai32) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Kai32).ToString());
                    if (source.FixedFormSizeSelectable.Size_8Halfx13Half) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Size_8Halfx13Half).ToString());
                    if (source.FixedFormSizeSelectable.Size_8Halfx13) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Size_8Halfx13).ToString());
                    if (source.FixedFormSizeSelectable.Folio) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Folio).ToString());
                    if (source.FixedFormSizeSelectable.Size_8OneEighthx13Quarter) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Size_8OneEighthx13Quarter).ToString());
                    if (source.FixedFormSizeSelectable.Size_8x10) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.Size_8x10).ToString());
                    if (source.FixedFormSizeSelectable.DoublePostcard) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.DoublePostcard).ToString());
                    if (source.FixedFormSizeSelectable.B5_ISO) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.B5_ISO).ToString());
                    if (source.FixedFormSizeSelectable.A6SefLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(((int)IF.CommonDef.Para_StandardSize.A6SefLef).ToString());
                }

                // The photo size list follows the same rule as the fixed-form list: it is built
                // only for a photo default and only when the setting is visible. Because a default
                // cannot be both photo and fixed-form, at most one of the two lists is created.
                if (source.Default == CommonLibrary.Facade.ScanSizeType.PhotoScanSize)
                {
                    size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList = new PhotoSizeList();

                    // Photo sizes are appended in the order checked here. Each size contributes
                    // its Lef and Sef entries as separate codes.
                    if (source.PhotoSizeSelectable.Elef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Elef).ToString());
                    if (source.PhotoSizeSelectable.Esef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Esef).ToString());
                    if (source.PhotoSizeSelectable.Llef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Llef).ToString());
                    if (source.PhotoSizeSelectable.Lsef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Lsef).ToString());
                    if (source.PhotoSizeSelectable.R2Lef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.R2Lef).ToString());
                    if (source.PhotoSizeSelectable.R2Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.R2Sef).ToString());
                    if (source.PhotoSizeSelectable.Size10x15Lef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Size10x15Lef).ToString());
                    if (source.PhotoSizeSelectable.Size10x15Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Size10x15Sef).ToString());
                    if (source.PhotoSizeSelectable.Size13x18Lef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Size13x18Lef).ToString());
                    if (source.PhotoSizeSelectable.Size13x18Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Size13x18Sef).ToString());
                    if (source.PhotoSizeSelectable.Size9x13Lef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Size9x13Lef).ToString());
                    if (source.PhotoSizeSelectable.Size9x13Sef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.Size9x13Sef).ToString());
                    if (source.PhotoSizeSelectable.StandardLef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.StandardLef).ToString());
                    if (source.PhotoSizeSelectable.StandardSef) size.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)IF.CommonDef.Para_PhotoSize.StandardSef).ToString());
                }
            }
            else
            {
                // A hidden size setting still carries Value and its single size detail, because
                // both were written before the visibility test. Only the option lists are left
                // out.
                size.Protect = ((int)PanelLibrary.Operation.ProtectType.Hidden).ToString();
            }

            return size;
        }

        /// <summary>
        /// Builds the original direction part of the request. Value is written before the protect
        /// code here. Neither assignment reads the other, so their order does not change the
        /// result.
        /// </summary>
        private static DirectionSetting ToDirectionSetting(ScanOriginalDirectionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var directionSetting = new DirectionSetting();

            directionSetting.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    directionSetting.Protect = ((int)PanelLibrary.Operation.ProtectType.NoProtect).ToString();
                }
                else
                {
                    if (source.GrayOut)
                        directionSetting.Protect = ((int)PanelLibrary.Operation.ProtectType.GrayedOut).ToString();
                    else
                        directionSetting.Protect = ((int)PanelLibrary.Operation.ProtectType.Protected).ToString();

                }

                // The direction selection item and its list are created only in the visible
                // branch, so a hidden direction carries only Value and Protect.
                directionSetting.DirectionSelectionItem = new DirectionSelectionItem();

                directionSetting.DirectionSelectionItem.DirectionList = new DirectionList();

                // Directions are appended in the fixed order Bottom, Left, Right, Top, whatever
                // order the flags are set in.
                if (source.Selectable.Bottom) directionSetting.DirectionSelectionItem.DirectionList.Add(((int)IF.CommonDef.Direction.Bottom).ToString());
                if (source.Selectable.Left) directionSetting.DirectionSelectionItem.DirectionList.Add(((int)IF.CommonDef.Direction.Left).ToString());
                if (source.Selectable.Right) directionSetting.DirectionSelectionItem.DirectionList.Add(((int)IF.CommonDef.Direction.Right).ToString());
                if (source.Selectable.Top) directionSetting.DirectionSelectionItem.DirectionList.Add(((int)IF.CommonDef.Direction.Top).ToString());
            }
            else
            {
                directionSetting.Protect = ((int)PanelLibrary.Operation.ProtectType.Hidden).ToString();
            }

            return directionSetting;
        }

        /// <summary>
        /// Builds the duplex part of the request, with the same protect rule and a visible-only
        /// list of the duplex modes that may be chosen.
        /// </summary>
        private static ScanDuplex ToDuplex(ScanDuplexSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var duplex = new ScanDuplex();

            duplex.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    duplex.Protect = ((int)PanelLibrary.Operation.ProtectType.NoProtect).ToString();
                }
                else
                {
                    if (source.GrayOut)
                        duplex.Protect = ((int)PanelLibrary.Operation.ProtectType.GrayedOut).ToString();
                    else
                        duplex.Protect = ((int)PanelLibrary.Operation.ProtectType.Protected).ToString();

                }

                // The selection item and list are created only when the setting is visible. Value
                // was already written above, so a hidden duplex setting still carries its default
                // mode.
                duplex.ScanDuplexSelectionItem = new ScanDuplexSelectionItem();

                duplex.ScanDuplexSelectionItem.ScanDuplexModeList = new ScanDuplexModeList();

                // Modes are appended in the order CoverAndDuplex, Duplex, Simplex. If none is
                // selectable, the list is empty but still present.
                if (source.Selectable.CoverAndDuplex) duplex.ScanDuplexSelectionItem.ScanDuplexModeList.Add(((int)IF.CommonDef.DuplexMode.CoverAndDuplex).ToString());
                if (source.Selectable.Duplex) duplex.ScanDuplexSelectionItem.ScanDuplexModeList.Add(((int)IF.CommonDef.DuplexMode.Duplex).ToString());
                if (source.Selectable.Simplex) duplex.ScanDuplexSelectionItem.ScanDuplexModeList.Add(((int)IF.CommonDef.DuplexMode.Simplex).ToString());

            }
            else
            {
                duplex.Protect = ((int)PanelLibrary.Operation.ProtectType.Hidden).ToString();
            }

            return duplex;
        }

        /// <summary>
        /// Builds the binding position part of the request in the same shape as the duplex
        /// converter: Value first, then the protect code, then a list of offered positions if the
        /// setting is visible.
        /// </summary>
        private static BindingPositionSetting ToBindingPositionSetting(ScanBindingPositionSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var bindSetting = new BindingPositionSetting();

            bindSetting.Value = ((int)source.Default).ToString();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    bindSetting.Protect = ((int)PanelLibrary.Operation.ProtectType.NoProtect).ToString();
                }
                else
                {
                    if (source.GrayOut)
                        bindSetting.Protect = ((int)PanelLibrary.Operation.ProtectType.GrayedOut).ToString();
                    else
                        bindSetting.Protect = ((int)PanelLibrary.Operation.ProtectType.Protected).ToString();

                }

                // The selection item and list are created only when the setting is visible.
                bindSetting.BindingPositionSelectionItem = new BindingPositionSelectionItem();

                bindSetting.BindingPositionSelectionItem.BindingPositionList = new BindingPositionList();

                // Positions are appended in the order Auto, Left, Top. Only the flags that are
                // true contribute an entry.
                if (source.Selectable.Auto) bindSetting.BindingPositionSelectionItem.BindingPositionList.Add(((int)IF.CommonDef.BindingPosition.Auto).ToString());
                if (source.Selectable.Left) bindSetting.BindingPositionSelectionItem.BindingPositionList.Add(((int)IF.CommonDef.BindingPosition.Left).ToString());
                if (source.Selectable.Top) bindSetting.BindingPositionSelectionItem.BindingPositionList.Add(((int)IF.CommonDef.BindingPosition.Top).ToString());
            }
            else
            {
                bindSetting.Protect = ((int)PanelLibrary.Operation.ProtectType.Hidden).ToString();
            }

            return bindSetting;
        }

        /// <summary>
        /// Builds the originals part of the request. Unlike the other converters it has no Value
        /// field. Instead, a SettingDetails object carries the selectable mixed-original modes and
        /// four per-original attributes.
        /// </summary>
        private static OriginalsSetting ToOriginalsSetting(ScanOriginalsSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            var setting = new OriginalsSetting();

            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    setting.Protect = ((int)PanelLibrary.Operation.ProtectType.NoProtect).ToString();
                }
                else
                {
                    if (source.GrayOut)
                        setting.Protect = ((int)PanelLibrary.Operation.ProtectType.GrayedOut).ToString();
                    else
                        setting.Protect = ((int)PanelLibrary.Operation.ProtectType.Protected).ToString();

                }


                // In the visible branch SettingDetails is created here so that it can hold the
                // selection list. The attribute fields are filled in after the branch, onto this
                // same object.
                setting.SettingDetails = new SettingDetails();
                setting.SettingDetails.OriginalsSettingSelectionItem = new OriginalsSettingSelectionItem();

                setting.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList = new OriginalsSettingList();

                // Mixed-original modes are appended in the order DifferentWidthMixed, None,
                // SameWidthMixed. Like the other lists, this one is built only when the setting is
                // visible.
                if (source.SettingDetails.Selectable.DifferentWidthMixed) setting.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(((int)IF.CommonDef.Para_Mixed.DifferentWidthMixed).ToString());
                if (source.SettingDetails.Selectable.None) setting.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(((int)IF.CommonDef.Para_Mixed.None).ToString());
                if (source.SettingDetails.Selectable.SameWidthMixed) setting.SettingDetails.OriginalsSettingSelectionItem.OriginalsSettingList.Add(((int)IF.CommonDef.Para_Mixed.SameWidthMixed).ToString());
            }
            else
            {
                setting.Protect = ((int)PanelLibrary.Operation.ProtectType.Hidden).ToString();
            }

            // On the hidden path no SettingDetails was created, so one is made here. Without it,
            // the attribute assignments below would fail with a NullReferenceException. On the
            // visible path the existing object and its selection list are kept.
            if (setting.SettingDetails == null)
            {
                setting.SettingDetails = new SettingDetails();
            }

            // The four attributes are written on every path, including the hidden one, and are
            // read from the source's SettingDetails. The three on/off flags go through
            // OAPConvert.ONOFF, while MixedOriginal is sent as its integer code in decimal text.
            setting.SettingDetails.LongOriginal = CommonLibrary.Facade.OAPConvert.ONOFF(source.SettingDetails.LongOriginal);
            setting.SettingDetails.MixedOriginal = ((int)source.SettingDetails.MixedOriginal).ToString();
            setting.SettingDetails.ThinPaperOriginal = CommonLibrary.Facade.OAPConvert.ONOFF(source.SettingDetails.ThinPaperOriginal);
            setting.SettingDetails.ZFoldedOriginal = CommonLibrary.Facade.OAPConvert.ONOFF(source.SettingDetails.ZFoldedOriginal);

            return setting;
        }

    }
}
