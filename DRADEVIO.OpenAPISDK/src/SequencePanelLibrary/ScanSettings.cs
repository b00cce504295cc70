// The Panel library's scan settings that the GeneralBrowser sequence library (082) reads and fills: what a panel
// screen offers (Scan*Setting: default, visibility, editability, the selectable choices) and what the user picked
// (SelectedScan*Setting).
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// Collects one setting object per scan feature for a panel screen, plus the Enabled flag. None
    /// of these auto-properties has an initializer, so every nested setting starts null and Enabled
    /// starts false until a reader fills them in. A consumer must null-check each member before
    /// reading its AllowEdit, Visible or Default.
    /// </summary>
    public class ChangeScreenScanSetting
    {
        public ScanBackgroundRemovalSetting BackgroundRemoval { get; set; }
        public ScanBindingPositionSetting BindingPosition { get; set; }
        public ScanBlankPageRemovalSetting BlankPageRemoval { get; set; }
        public ScanBookOriginalSetting BookOriginal { get; set; }
        public ScanColorSetting Color { get; set; }
        public ScanDeleteBlankPageSetting DeleteBlankPage { get; set; }
        public ScanDensitySetting Density { get; set; }
        public ScanDespeckleSetting Despeckle { get; set; }
        public ScanDuplexSetting Duplex { get; set; }
        /// <summary>
        /// A bool defaults to false, so a freshly created instance reads as disabled until this is
        /// set.
        /// </summary>
        public bool Enabled { get; set; }
        public ScanFileTypeSetting FileType { get; set; }
        public ScanOriginalDirectionSetting OriginalDirection { get; set; }
        public ScanOriginalsSetting Originals { get; set; }
        public ScanOriginalTypeSetting OriginalType { get; set; }
        public ScanResolutionSetting Resolution { get; set; }
        public ScanSizeSetting ScanSize { get; set; }
        public ScanSeparateSetting SeparateScan { get; set; }
        public ScanSharpness Sharpness { get; set; }
    }

    /// <summary>
    /// Follows the shape that most feature settings here share: AllowEdit, GrayOut and Visible
    /// flags and a Default choice. This one adds a nested type setting and a numeric level. Nothing
    /// ties these members together: Default can hold any ScanBackgroundRemovalType value, and
    /// ManaulLevel takes any int, including negatives, with no range check.
    /// </summary>
    public class ScanBackgroundRemovalSetting
    {
        public bool AllowEdit { get; set; }
        /// <summary>
        /// The nested setting for the removal type is a full setting of its own, with its own
        /// display flags. Its Default is an int rather than an enum, and its choices are the two
        /// flags in ScanBackgroundRemovalTypeSelectable.
        /// </summary>
        public ScanBackgroundRemovalTypeSetting BackgroundRemovalType { get; set; }
        public ScanBackgroundRemovalType Default { get; set; }
        public bool GrayOut { get; set; }
        /// <summary>
        /// A plain int with no bounds. It reads 0 when never assigned.
        /// </summary>
        public int ManaulLevel { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Unlike most settings here, Default is an int. Selectable starts null until assigned.
    /// </summary>
    public class ScanBackgroundRemovalTypeSetting
    {
        public bool AllowEdit { get; set; }
        public int Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanBackgroundRemovalTypeSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Each flag marks one choice as offered. The flags are independent, so both false and both
    /// true can be stored. Nothing in these types checks that a Default elsewhere matches a flag
    /// that is true; the same holds for every Selectable class in this file.
    /// </summary>
    public class ScanBackgroundRemovalTypeSelectable
    {
        public bool BleedRemoval { get; set; }
        public bool DiscolorationAdjustment { get; set; }
    }

    /// <summary>
    /// Has the usual choice shape. Default holds one ScanBindingPositionType value, and Selectable
    /// holds one bool per position. Selectable starts null.
    /// </summary>
    public class ScanBindingPositionSetting
    {
        public bool AllowEdit { get; set; }
        public ScanBindingPositionType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanBindingPositionSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Three independent flags. For example, Auto true with Left and Top false offers a single
    /// choice.
    /// </summary>
    public class ScanBindingPositionSelectable
    {
        public bool Auto { get; set; }
        public bool Left { get; set; }
        public bool Top { get; set; }
    }

    /// <summary>
    /// There is no Default or Selectable here. The on/off state lives only in Enable, beside the
    /// three display flags.
    /// </summary>
    public class ScanBlankPageRemovalSetting
    {
        public bool AllowEdit { get; set; }
        public bool Enable { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// The deepest group in the file. Besides the display flags, Enable and its own Selectable, it
    /// carries center erase, frame erase, opening method and output method. FrameErase nests a
    /// ScanSeparateSetting with four edge objects, so reaching a left erase amount walks
    /// BookOriginal.FrameErase.Separate.Left.EraseAmount, and any link in that chain may be null.
    /// </summary>
    public class ScanBookOriginalSetting
    {
        public bool AllowEdit { get; set; }
        /// <summary>
        /// Starts null. Its EraseWidth and Value are value types, so they read 0 and false once the
        /// object exists.
        /// </summary>
        public ScanCenterEraseSetting CenterErase { get; set; }
        public bool Enable { get; set; }
        public ScanFrameEraseSetting FrameErase { get; set; }
        public bool GrayOut { get; set; }
        /// <summary>
        /// Both enum members are value types. Without assignment they hold the enum's zero value,
        /// not null.
        /// </summary>
        public ScanOpeningMethodType OpeningMethod { get; set; }
        public ScanBookOriginalOutputMethodType OutputMethod { get; set; }
        public ScanBookOriginalSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// EraseWidth is a decimal, so a value such as 0.1 is stored exactly rather than as a binary
    /// fraction. Value is a separate on/off bool, and setting a width does not switch it on.
    /// </summary>
    public class ScanCenterEraseSetting
    {
        public decimal EraseWidth { get; set; }
        public bool Value { get; set; }
    }

    /// <summary>
    /// Holds both EntireFrame and Separate at once, beside a ScanEraseType. The class itself does
    /// not choose between the two amount forms or clear the one that is not in use.
    /// </summary>
    public class ScanFrameEraseSetting
    {
        public ScanEntireFrameSetting EntireFrame { get; set; }
        public ScanSeparateSetting Separate { get; set; }
        public ScanEraseType Type { get; set; }
        public bool Value { get; set; }
    }

    /// <summary>
    /// A single decimal amount with no range or sign check. It reads 0 when unset.
    /// </summary>
    public class ScanEntireFrameSetting
    {
        public decimal EraseAmount { get; set; }
    }

    /// <summary>
    /// This type fills two roles. ScanFrameEraseSetting.Separate and the top-level SeparateScan of
    /// ScanSetting and ChangeScreenScanSetting both use it, so the four edge members and the
    /// display flags travel together in both places. All four edge objects start null.
    /// </summary>
    public class ScanSeparateSetting
    {
        public ScanBottomSetting Bottom { get; set; }
        public ScanLeftSetting Left { get; set; }
        public ScanRightSetting Right { get; set; }
        public ScanTopSetting Top { get; set; }
        public bool AllowEdit { get; set; }
        /// <summary>
        /// Default is a ScanSeparateType value and is independent of the four edge objects above
        /// it.
        /// </summary>
        public ScanSeparateType Default { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Each of the four edge classes pairs a decimal EraseAmount with an enum of its own. They
    /// differ only in that enum's type, so the compiler rejects assigning a bottom value to a left
    /// member.
    /// </summary>
    public class ScanBottomSetting
    {
        public ScanFrameEraseBottom BottomErase { get; set; }
        public decimal EraseAmount { get; set; }
    }

    public class ScanLeftSetting
    {
        public decimal EraseAmount { get; set; }
        public ScanFrameEraseLeft LeftErase { get; set; }
    }

    public class ScanRightSetting
    {
        public decimal EraseAmount { get; set; }
        public ScanFrameEraseRight RightErase { get; set; }
    }

    public class ScanTopSetting
    {
        public decimal EraseAmount { get; set; }
        public ScanFrameEraseTop TopErase { get; set; }
    }

    /// <summary>
    /// Four independent flags for the book-original choices. A setting can offer any mix, including
    /// none.
    /// </summary>
    public class ScanBookOriginalSelectable
    {
        public bool BookSpread { get; set; }
        public bool FrontAndBackCover { get; set; }
        public bool FrontCover { get; set; }
        public bool Separate { get; set; }
    }

    /// <summary>
    /// A typical choice setting: display flags, one ScanColorType Default, and a Selectable listing
    /// the offered choices. Selectable starts null.
    /// </summary>
    public class ScanColorSetting
    {
        public bool AllowEdit { get; set; }
        public ScanColorType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanColorSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Six independent flags. For example, a screen that offers only FullColor and GrayScale has
    /// those two true and the other four false.
    /// </summary>
    public class ScanColorSelectable
    {
        public bool AutoColor { get; set; }
        public bool BiColor { get; set; }
        public bool Black { get; set; }
        public bool FullColor { get; set; }
        public bool GrayScale { get; set; }
        public bool MonoColor { get; set; }
    }

    /// <summary>
    /// X and Y are decimals with no range or sign check, and both start at 0.
    /// ScanSizeSetting.CustomSize and SelectedScanSizeSetting.CustomSize both use this type.
    /// </summary>
    public class ScanCustomSizeSetting
    {
        public decimal X { get; set; }
        public decimal Y { get; set; }
    }

    /// <summary>
    /// Has a Default but no Selectable member, unlike the color or duplex settings.
    /// </summary>
    public class ScanDeleteBlankPageSetting
    {
        public bool AllowEdit { get; set; }
        public ScanDeleteBlankPageType Default { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Holds the level as a plain int instead of a Default enum. SelectedScanDensitySetting carries
    /// both an int level and a ScanDensityType.
    /// </summary>
    public class ScanDensitySetting
    {
        public bool AllowEdit { get; set; }
        public int DensityLevel { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Has the same Enable-plus-display-flags shape as ScanBlankPageRemovalSetting.
    /// </summary>
    public class ScanDespeckleSetting
    {
        public bool AllowEdit { get; set; }
        public bool Enable { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Default holds one ScanDuplexType, and Selectable starts null.
    /// </summary>
    public class ScanDuplexSetting
    {
        public bool AllowEdit { get; set; }
        public ScanDuplexType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanDuplexSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Three independent flags. Nothing keeps at least one of them true.
    /// </summary>
    public class ScanDuplexSelectable
    {
        public bool CoverAndDuplex { get; set; }
        public bool Duplex { get; set; }
        public bool Simplex { get; set; }
    }

    /// <summary>
    /// Both passwords are plain string properties that start null. This class stores and returns
    /// whatever string is assigned, with no transformation. ScanEncryptionTypeSetting and
    /// SelectedScanEncryptionTypeSetting both hold this type.
    /// </summary>
    public class ScanEncryptionPassword
    {
        public string DocumentPermissionPassword { get; set; }
        public string EncryptedPassword { get; set; }
    }

    /// <summary>
    /// The widest group in the file. Besides Default and Selectable, it nests OCR, outline PDF,
    /// page setting, document properties, view mode, web optimization, encryption, searchable PDF
    /// and signature settings, and every one of them starts null. PdfEncryption is a bare bool,
    /// while ScanPdfEncryption holds the detailed encryption setting. They are separate members,
    /// and nothing here keeps them in step.
    /// </summary>
    public class ScanFileTypeSetting
    {
        public bool AllowEdit { get; set; }
        public ScanFileType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanOcrSetting Ocr { get; set; }
        public ScanOutlinePdfSetting OutlinePdf { get; set; }
        public ScanPageSetting PageSetting { get; set; }
        public ScanPDFDocumentPropertiesSetting PDFDocumentProperties { get; set; }
        public bool PdfEncryption { get; set; }
        public ScanPdfViewModeSetting PdfViewMode { get; set; }
        public ScanPdfWebOptimizationSetting PdfWebOptimization { get; set; }
        public ScanPdfEncryptionSetting ScanPdfEncryption { get; set; }
        public ScanSearchablePDFSetting SearchablePDF { get; set; }
        public ScanFileTypeSelectable Selectable { get; set; }
        public ScanSignatureSetting Signature { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// LanguageSelection holds one language choice while LanguageSelectable lists the offered ones.
    /// OutputMethod and OutputMethodSelectable pair the same way. AdjustRotation and Enable are
    /// independent bools.
    /// </summary>
    public class ScanOcrSetting
    {
        public bool AdjustRotation { get; set; }
        public bool AllowEdit { get; set; }
        public bool Enable { get; set; }
        public bool GrayOut { get; set; }
        public ScanLanguageSelectableSetting LanguageSelectable { get; set; }
        public ScanLanguageSelectionType LanguageSelection { get; set; }
        public ScanOcrOutputMethodType OutputMethod { get; set; }
        public ScanOutputMethodSelectableSetting OutputMethodSelectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Thirty-one independent flags, one per language name as it stands. ScanOcrSetting and
    /// ScanSearchablePDFSetting both use this type, so adding a member here adds it to both.
    /// Assigning one instance to both owners shares it, and a change through either one shows in
    /// the other.
    /// </summary>
    public class ScanLanguageSelectableSetting
    {
        public bool Bulgarian { get; set; }
        public bool Catalan { get; set; }
        public bool China_Simplified { get; set; }
        public bool Croatia { get; set; }
        public bool Czech { get; set; }
        public bool Danish { get; set; }
        public bool Dutch { get; set; }
        public bool English { get; set; }
        public bool Estonian { get; set; }
        public bool Finland { get; set; }
        public bool French { get; set; }
        public bool German { get; set; }
        public bool Greece { get; set; }
        public bool Guangdong_Traditional { get; set; }
        public bool Hungary { get; set; }
        public bool Italian { get; set; }
        public bool Japanese { get; set; }
        public bool Korea { get; set; }
        public bool LatvianOrLettish { get; set; }
        public bool Lithuanian { get; set; }
        public bool Norway { get; set; }
        public bool Poland { get; set; }
        public bool Portugal { get; set; }
        public bool Romania { get; set; }
        public bool Russia { get; set; }
        public bool Slovak { get; set; }
        public bool Slovenia { get; set; }
        public bool Spanish { get; set; }
        public bool Sweden { get; set; }
        public bool Turkey { get; set; }
        public bool Ukraine { get; set; }
    }

    /// <summary>
    /// Four independent flags for the output methods, listed beside ScanOcrSetting.OutputMethod.
    /// </summary>
    public class ScanOutputMethodSelectableSetting
    {
        public bool ImageAndText { get; set; }
        public bool ImagePriority { get; set; }
        public bool TextOnly { get; set; }
        public bool TextPriority { get; set; }
    }

    /// <summary>
    /// An Enable-plus-display-flags shape with no choice member.
    /// </summary>
    public class ScanOutlinePdfSetting
    {
        public bool AllowEdit { get; set; }
        public bool Enable { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// SeparationNumber is an int with no bounds check and reads 0 when unset. Default is a
    /// ScanPageSettingType that sits beside it.
    /// </summary>
    public class ScanPageSetting
    {
        public bool AllowEdit { get; set; }
        public ScanPageSettingType Default { get; set; }
        public bool GrayOut { get; set; }
        public int SeparationNumber { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// The document properties are plain strings that start null. FileNameSetToTitle is a separate
    /// bool, and this class does not copy anything into Title by itself.
    /// </summary>
    public class ScanPDFDocumentPropertiesSetting
    {
        public bool AllowEdit { get; set; }
        public string CreatedBy { get; set; }
        public bool FileNameSetToTitle { get; set; }
        public bool GrayOut { get; set; }
        public string Keyword { get; set; }
        public string SubTitle { get; set; }
        public string Title { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Here Default is a bool, and the view-mode choice sits in PdfViewMode. That differs from most
    /// settings in this file, where Default holds the enum choice.
    /// </summary>
    public class ScanPdfViewModeSetting
    {
        public bool AllowEdit { get; set; }
        public bool Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanPdfViewModeType PdfViewMode { get; set; }
        public ScanPdfViewModeSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Two independent flags. Note that their names differ in casing.
    /// </summary>
    public class ScanPdfViewModeSelectable
    {
        public bool PdfOrA_1a { get; set; }
        public bool PDFOrA_1b { get; set; }
    }

    /// <summary>
    /// Has only a bool Default alongside the display flags, with no enum or Selectable.
    /// </summary>
    public class ScanPdfWebOptimizationSetting
    {
        public bool AllowEdit { get; set; }
        public bool Default { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Groups six sub-settings for PDF encryption, each with its own display flags, so each can be
    /// shown, hidden or locked separately. The group also has its own AllowEdit, GrayOut and
    /// Visible. All six sub-settings start null.
    /// </summary>
    public class ScanPdfEncryptionSetting
    {
        public bool AllowEdit { get; set; }
        public ScanChangePermissionLevelSetting ChangePermissionLevel { get; set; }
        public ScanEncryptionLevelSetting EncryptionLevelSetting { get; set; }
        public ScanEncryptionTargetSetting EncryptionTarget { get; set; }
        public ScanEncryptionTypeSetting EncryptionType { get; set; }
        public ScanExtractionSetting Extraction { get; set; }
        public bool GrayOut { get; set; }
        public ScanPrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// A usual choice setting over ScanChangePermissionLevelType.
    /// </summary>
    public class ScanChangePermissionLevelSetting
    {
        public bool AllowEdit { get; set; }
        public ScanChangePermissionLevelType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanChangePermissionLevelSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Six independent flags. Nothing stops DoNotAllow from being true together with another flag.
    /// </summary>
    public class ScanChangePermissionLevelSelectable
    {
        public bool Commenting { get; set; }
        public bool DoNotAllow { get; set; }
        public bool FormField { get; set; }
        public bool PageExtract { get; set; }
        public bool PageInsert { get; set; }
        public bool PageLayout { get; set; }
    }

    /// <summary>
    /// Default holds one ScanEncryptionLevelType, and Selectable starts null.
    /// </summary>
    public class ScanEncryptionLevelSetting
    {
        public bool AllowEdit { get; set; }
        public ScanEncryptionLevelType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanEncryptionLevelSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Three independent flags.
    /// </summary>
    public class ScanEncryptionLevelSelectable
    {
        public bool HighLevel1 { get; set; }
        public bool HighLevel2 { get; set; }
        public bool LowLevel { get; set; }
    }

    /// <summary>
    /// Has a Default but no Selectable.
    /// </summary>
    public class ScanEncryptionTargetSetting
    {
        public bool AllowEdit { get; set; }
        public ScanEncryptionTargetType Default { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Carries the passwords instead of a Default or Selectable. ScanEncryptionPassword starts
    /// null.
    /// </summary>
    public class ScanEncryptionTypeSetting
    {
        public bool AllowEdit { get; set; }
        public bool GrayOut { get; set; }
        public ScanEncryptionPassword ScanEncryptionPassword { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Has a Default but no Selectable.
    /// </summary>
    public class ScanExtractionSetting
    {
        public bool AllowEdit { get; set; }
        public ScanExtractionType Default { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Default holds one ScanPrintingAllowedLevelType, and Selectable starts null.
    /// </summary>
    public class ScanPrintingAllowedLevelSetting
    {
        public bool AllowEdit { get; set; }
        public ScanPrintingAllowedLevelType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanPrintingAllowedLevelSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Three independent flags. Both Allow and DoNotAllow can be true at once.
    /// </summary>
    public class ScanPrintingAllowedLevelSelectable
    {
        public bool Allow { get; set; }
        public bool DoNotAllow { get; set; }
        public bool LowResolution { get; set; }
    }

    /// <summary>
    /// Repeats the OCR setting's language members and AdjustRotation, and adds
    /// DocumentNameAutoExtraction. It has no output-method members.
    /// </summary>
    public class ScanSearchablePDFSetting
    {
        public bool AdjustRotation { get; set; }
        public bool AllowEdit { get; set; }
        public bool DocumentNameAutoExtraction { get; set; }
        public bool Enable { get; set; }
        public bool GrayOut { get; set; }
        public ScanLanguageSelectableSetting LanguageSelectable { get; set; }
        public ScanLanguageSelectionType LanguageSelection { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Nine independent format flags, one per member name as it stands.
    /// </summary>
    public class ScanFileTypeSelectable
    {
        public bool CompactPdf { get; set; }
        public bool CompactXps { get; set; }
        public bool Docx { get; set; }
        public bool Jpeg { get; set; }
        public bool Pdf { get; set; }
        public bool PPTX { get; set; }
        public bool Tiff { get; set; }
        public bool Xlsx { get; set; }
        public bool Xps { get; set; }
    }

    /// <summary>
    /// SignatureType holds the chosen type while Selectable lists SHA1 and SHA256 as offered.
    /// Enable is a separate on/off bool.
    /// </summary>
    public class ScanSignatureSetting
    {
        public bool AllowEdit { get; set; }
        public bool Enable { get; set; }
        public bool GrayOut { get; set; }
        public ScanSignatureSelectable Selectable { get; set; }
        public ScanSignatureType SignatureType { get; set; }
        public bool Visible { get; set; }
    }

    public class ScanSignatureSelectable
    {
        public bool SHA1 { get; set; }
        public bool SHA256 { get; set; }
    }

    /// <summary>
    /// Default holds one ScanOriginalDirectionType, and Selectable starts null.
    /// </summary>
    public class ScanOriginalDirectionSetting
    {
        public bool AllowEdit { get; set; }
        public ScanOriginalDirectionType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanOriginalDirectionSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Four independent flags, one per edge name.
    /// </summary>
    public class ScanOriginalDirectionSelectable
    {
        public bool Bottom { get; set; }
        public bool Left { get; set; }
        public bool Right { get; set; }
        public bool Top { get; set; }
    }

    /// <summary>
    /// Its options sit one level down in SettingDetails, which starts null, unlike
    /// SelectedScanOriginalsSetting, which creates its details.
    /// </summary>
    public class ScanOriginalsSetting
    {
        public bool AllowEdit { get; set; }
        public bool GrayOut { get; set; }
        public ScanOriginalsSettingDetails SettingDetails { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Three independent bools plus a MixedOriginal enum. Selectable sits beside MixedOriginal, and
    /// the three bools have no Selectable of their own.
    /// </summary>
    public class ScanOriginalsSettingDetails
    {
        public bool LongOriginal { get; set; }
        public ScanMixedOriginalType MixedOriginal { get; set; }
        public ScanOriginalsSettingDetailsSelectable Selectable { get; set; }
        public bool ThinPaperOriginal { get; set; }
        public bool ZFoldedOriginal { get; set; }
    }

    /// <summary>
    /// Three independent flags, one of them named None.
    /// </summary>
    public class ScanOriginalsSettingDetailsSelectable
    {
        public bool DifferentWidthMixed { get; set; }
        public bool None { get; set; }
        public bool SameWidthMixed { get; set; }
    }

    /// <summary>
    /// Has two choice/list pairs: Default with OriginalTypeSelectable, and PhotoType with
    /// PhotoTypeSelectable. Both list objects start null.
    /// </summary>
    public class ScanOriginalTypeSetting
    {
        public bool AllowEdit { get; set; }
        public ScanOriginalType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanOriginalTypeSelectableSetting OriginalTypeSelectable { get; set; }
        public ScanPhotoType PhotoType { get; set; }
        public ScanPhotoTypeSelectableSetting PhotoTypeSelectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Six independent flags.
    /// </summary>
    public class ScanOriginalTypeSelectableSetting
    {
        public bool CopiedPaper { get; set; }
        public bool DotMatrixOriginal { get; set; }
        public bool Photo { get; set; }
        public bool Text { get; set; }
        public bool TextAndPhoto { get; set; }
        public bool TextCompressionPriority { get; set; }
    }

    /// <summary>
    /// Two independent flags listed beside ScanOriginalTypeSetting.PhotoType.
    /// </summary>
    public class ScanPhotoTypeSelectableSetting
    {
        public bool PhotoPaper { get; set; }
        public bool PrintedPhoto { get; set; }
    }

    /// <summary>
    /// Five independent flags, each named with two numbers. Dpi200x100 is the only one whose two
    /// numbers differ.
    /// </summary>
    public class ScanResolutionSelectable
    {
        public bool Dpi200x100 { get; set; }
        public bool Dpi200x200 { get; set; }
        public bool Dpi300x300 { get; set; }
        public bool Dpi400x400 { get; set; }
        public bool Dpi600x600 { get; set; }
    }

    /// <summary>
    /// Default holds one ScanResolutionType, and Selectable starts null.
    /// </summary>
    public class ScanResolutionSetting
    {
        public bool AllowEdit { get; set; }
        public ScanResolutionType Default { get; set; }
        public bool GrayOut { get; set; }
        public ScanResolutionSelectable Selectable { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Has the same members as ChangeScreenScanSetting except DeleteBlankPage, so code that copies
    /// between the two must handle that member on its own. It has the same null and false starting
    /// values.
    /// </summary>
    public class ScanSetting
    {
        public ScanBackgroundRemovalSetting BackgroundRemoval { get; set; }
        public ScanBindingPositionSetting BindingPosition { get; set; }
        public ScanBlankPageRemovalSetting BlankPageRemoval { get; set; }
        public ScanBookOriginalSetting BookOriginal { get; set; }
        public ScanColorSetting Color { get; set; }
        public ScanDensitySetting Density { get; set; }
        public ScanDespeckleSetting Despeckle { get; set; }
        public ScanDuplexSetting Duplex { get; set; }
        public bool Enabled { get; set; }
        public ScanFileTypeSetting FileType { get; set; }
        public ScanOriginalDirectionSetting OriginalDirection { get; set; }
        public ScanOriginalsSetting Originals { get; set; }
        public ScanOriginalTypeSetting OriginalType { get; set; }
        public ScanResolutionSetting Resolution { get; set; }
        public ScanSizeSetting ScanSize { get; set; }
        public ScanSeparateSetting SeparateScan { get; set; }
        public ScanSharpness Sharpness { get; set; }
    }

    /// <summary>
    /// Default is a ScanSharpnessType. There is no Selectable member.
    /// </summary>
    public class ScanSharpness
    {
        public bool AllowEdit { get; set; }
        public ScanSharpnessType Default { get; set; }
        public bool GrayOut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// A size can be given in several forms, each with its own member: StandardSize, PhotoSize and
    /// CustomSize as X/Y. FixedFormSizeSelectable and PhotoSizeSelectable list offered sizes,
    /// ScanSizeValueSelectable lists offered kinds, and Default holds one ScanSizeType. Every list
    /// and CustomSize start null, while the enums start at their zero value.
    /// </summary>
    public class ScanSizeSetting
    {
        public bool AllowEdit { get; set; }
        public ScanCustomSizeSetting CustomSize { get; set; }
        public ScanSizeType Default { get; set; }
        public ScanFixedFormSizeSelectableSetting FixedFormSizeSelectable { get; set; }
        public bool GrayOut { get; set; }
        public ScanPhotoSizeType PhotoSize { get; set; }
        public ScanPhotoSizeSelectableSetting PhotoSizeSelectable { get; set; }
        public ScanSizeValueSelectableSetting ScanSizeValueSelectable { get; set; }
        public ScanStandardSizeType StandardSize { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// One independent flag per size name as it stands. Names that share a base and differ only in
    /// suffix, such as A4Lef and A4Sef, are separate flags and can be offered separately.
    /// </summary>
    public class ScanFixedFormSizeSelectableSetting
    {
        public bool A3Sef { get; set; }
        public bool A4Lef { get; set; }
        public bool A4Sef { get; set; }
        public bool A5Lef { get; set; }
        public bool A5Sef { get; set; }
        public bool A6CardLef { get; set; }
        public bool A6CardSef { get; set; }
        public bool A6Sef { get; set; }
        public bool A6SefLef { get; set; }
        public bool B4Sef { get; set; }
        public bool B5_ISO { get; set; }
        public bool B5Lef { get; set; }
        public bool B5Sef { get; set; }
        public bool B6Sef { get; set; }
        public bool DoublePostcard { get; set; }
        public bool EnvelopeLef { get; set; }
        public bool EnvelopeSef { get; set; }
        public bool ExecutiveLef { get; set; }
        public bool ExecutiveSef { get; set; }
        public bool Folio { get; set; }
        public bool FoolscapSef { get; set; }
        public bool Kai16 { get; set; }
        public bool Kai32 { get; set; }
        public bool LedgerSef { get; set; }
        public bool LegalSef { get; set; }
        public bool LetterLef { get; set; }
        public bool LetterLegalMixed { get; set; }
        public bool LetterSef { get; set; }
        public bool PostCardLef { get; set; }
        public bool PostCardSef { get; set; }
        public bool Prc16KLef { get; set; }
        public bool Prc16KSef { get; set; }
        public bool Prc8KSef { get; set; }
        public bool Size_8Halfx13 { get; set; }
        public bool Size_8Halfx13Half { get; set; }
        public bool Size_8OneEighthx13Quarter { get; set; }
        public bool Size_8x10 { get; set; }
        public bool Size_8x10Half { get; set; }
        public bool SP_Folio { get; set; }
        public bool StatementLef { get; set; }
        public bool StatementSef { get; set; }
    }

    /// <summary>
    /// Fourteen independent flags. Most come in suffix pairs, such as R2Lef and R2Sef, which are
    /// offered separately.
    /// </summary>
    public class ScanPhotoSizeSelectableSetting
    {
        public bool Elef { get; set; }
        public bool Esef { get; set; }
        public bool Llef { get; set; }
        public bool Lsef { get; set; }
        public bool R2Lef { get; set; }
        public bool R2Sef { get; set; }
        public bool Size10x15Lef { get; set; }
        public bool Size10x15Sef { get; set; }
        public bool Size13x18Lef { get; set; }
        public bool Size13x18Sef { get; set; }
        public bool Size9x13Lef { get; set; }
        public bool Size9x13Sef { get; set; }
        public bool StandardLef { get; set; }
        public bool StandardSef { get; set; }
    }

    /// <summary>
    /// Four independent flags for the size kinds that ScanSizeSetting can hold.
    /// </summary>
    public class ScanSizeValueSelectableSetting
    {
        public bool Auto { get; set; }
        public bool CustomSize { get; set; }
        public bool PhotoSize { get; set; }
        public bool StandardSize { get; set; }
    }

    /// <summary>
    /// From here on, the Selected classes keep only the chosen values, with no display flags or
    /// Selectable lists. Here the removal type is a ScanBackgroundRemovalTypeListType, where
    /// ScanBackgroundRemovalTypeSetting.Default is an int, alongside ManaulLevel and Value.
    /// </summary>
    public class SelectedScanBackgroundRemovalSetting
    {
        public ScanBackgroundRemovalTypeListType BackgroundRemovalTypeListValue { get; set; }
        public int ManaulLevel { get; set; }
        public ScanBackgroundRemovalType Value { get; set; }
    }

    public class SelectedScanBindingPositionSetting
    {
        public ScanBindingPositionType Value { get; set; }
    }

    public class SelectedScanBlankPageRemovalSetting
    {
        public bool Value { get; set; }
    }

    /// <summary>
    /// Matches ScanBookOriginalSetting without the display flags or Selectable. CenterErase and
    /// FrameErase start null, while the two enums and Value start at zero or false.
    /// </summary>
    public class SelectedScanBookOriginalSetting
    {
        public SelectedScanCenterEraseSetting CenterErase { get; set; }
        public SelectedScanFrameEraseSetting FrameErase { get; set; }
        public ScanOpeningMethodType OpeningMethod { get; set; }
        public ScanBookOriginalOutputMethodType OutputMethod { get; set; }
        public bool Value { get; set; }
    }

    public class SelectedScanCenterEraseSetting
    {
        public decimal EraseWidth { get; set; }
        public bool Value { get; set; }
    }

    /// <summary>
    /// EntireFrame and Separate both start null and can both be set at once.
    /// </summary>
    public class SelectedScanFrameEraseSetting
    {
        public SelectedScanEntireFrameSetting EntireFrame { get; set; }
        public SelectedScanSeparateSetting Separate { get; set; }
        public ScanEraseType Type { get; set; }
        public bool Value { get; set; }
    }

    public class SelectedScanEntireFrameSetting
    {
        public decimal EraseAmount { get; set; }
    }

    /// <summary>
    /// Value holds one ScanSeparateType. The four edge objects start null.
    /// </summary>
    public class SelectedScanSeparateSetting
    {
        public SelectedScanBottomSetting Bottom { get; set; }
        public SelectedScanLeftSetting Left { get; set; }
        public SelectedScanRightSetting Right { get; set; }
        public SelectedScanTopSetting Top { get; set; }
        public ScanSeparateType Value { get; set; }
    }

    /// <summary>
    /// Each selected edge class pairs a decimal amount with its edge-specific enum, the same as the
    /// Scan edge classes.
    /// </summary>
    public class SelectedScanBottomSetting
    {
        public ScanFrameEraseBottom BottomErase { get; set; }
        public decimal EraseAmount { get; set; }
    }

    public class SelectedScanLeftSetting
    {
        public decimal EraseAmount { get; set; }
        public ScanFrameEraseLeft LeftErase { get; set; }
    }

    public class SelectedScanRightSetting
    {
        public decimal EraseAmount { get; set; }
        public ScanFrameEraseRight RightErase { get; set; }
    }

    public class SelectedScanTopSetting
    {
        public decimal EraseAmount { get; set; }
        public ScanFrameEraseTop TopErase { get; set; }
    }

    /// <summary>
    /// SelectedScanPdfEncryptionSetting.ChangePermissionLevel uses this type.
    /// </summary>
    public class SelectedScanChangePermissionLevel
    {
        public ScanChangePermissionLevelType Value { get; set; }
    }

    public class SelectedScanColorSetting
    {
        public ScanColorType Value { get; set; }
    }

    public class SelectedScanDeleteBlankPageSetting
    {
        public ScanDeleteBlankPageType Value { get; set; }
    }

    /// <summary>
    /// Holds both an int level and a ScanDensityType, where ScanDensitySetting carries only the
    /// int.
    /// </summary>
    public class SelectedScanDensitySetting
    {
        public int DensityLevel { get; set; }
        public ScanDensityType Value { get; set; }
    }

    public class SelectedScanDespeckleSetting
    {
        public bool Value { get; set; }
    }

    public class SelectedScanDuplexSetting
    {
        public ScanDuplexType Value { get; set; }
    }

    public class SelectedScanEncryptionLevelSetting
    {
        public ScanEncryptionLevelType Value { get; set; }
    }

    public class SelectedScanEncryptionTargetSetting
    {
        public ScanEncryptionTargetType Value { get; set; }
    }

    public class SelectedScanEncryptionTypeSetting
    {
        public ScanEncryptionPassword ScanEncryptionPassword { get; set; }
    }

    public class SelectedScanExtractionSetting
    {
        public ScanExtractionType Value { get; set; }
    }

    /// <summary>
    /// Five members (Ocr, OutlinePdf, PageSetting, SearchablePDF, Signature) are created with the
    /// object, so fileType.Ocr.Value = true works right after construction. PDFDocumentProperties,
    /// PdfViewMode, PdfWebOptimization and ScanPdfEncryption start null and must be assigned before
    /// their members are set.
    /// </summary>
    public class SelectedScanFileTypeSetting
    {
        public SelectedScanOcrSetting Ocr { get; set; } = new SelectedScanOcrSetting();
        public SelectedScanOutlinePdfSetting OutlinePdf { get; set; } = new SelectedScanOutlinePdfSetting();
        public SelectedScanPageSetting PageSetting { get; set; } = new SelectedScanPageSetting();
        public SelectedScanPDFDocumentPropertiesSetting PDFDocumentProperties { get; set; }
        public bool PdfEncryption { get; set; }
        public SelectedScanPdfViewModeSetting PdfViewMode { get; set; }
        public SelectedScanPdfWebOptimizationSetting PdfWebOptimization { get; set; }
        public SelectedScanPdfEncryptionSetting ScanPdfEncryption { get; set; }
        public SelectedScanSearchablePDFSetting SearchablePDF { get; set; } = new SelectedScanSearchablePDFSetting();
        public SelectedScanSignatureSetting Signature { get; set; } = new SelectedScanSignatureSetting();
        public ScanFileType Value { get; set; }
    }

    /// <summary>
    /// Keeps the chosen language and output method as single enum values. The offered language
    /// flags stay on the Scan side.
    /// </summary>
    public class SelectedScanOcrSetting
    {
        public bool AdjustRotation { get; set; }
        public ScanLanguageSelectionType LanguageSelection { get; set; }
        public ScanOcrOutputMethodType OutputMethod { get; set; }
        public bool Value { get; set; }
    }

    public class SelectedScanOutlinePdfSetting
    {
        public bool Value { get; set; }
    }

    public class SelectedScanPageSetting
    {
        /// <summary>
        /// An int with no bounds check that reads 0 when unset.
        /// </summary>
        public int SeparationNumber { get; set; }
        public ScanPageSettingType Value { get; set; }
    }

    /// <summary>
    /// Plain strings that start null, plus an independent FileNameSetToTitle flag.
    /// </summary>
    public class SelectedScanPDFDocumentPropertiesSetting
    {
        public string CreatedBy { get; set; }
        public bool FileNameSetToTitle { get; set; }
        public string Keyword { get; set; }
        public string SubTitle { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// Value and ViewMode are separate members. Setting one does not change the other.
    /// </summary>
    public class SelectedScanPdfViewModeSetting
    {
        public bool Value { get; set; }
        public ScanPdfViewModeType ViewMode { get; set; }
    }

    public class SelectedScanPdfWebOptimizationSetting
    {
        public bool Value { get; set; }
    }

    /// <summary>
    /// All six sub-settings start null, so each must be created before its Value or passwords can
    /// be set.
    /// </summary>
    public class SelectedScanPdfEncryptionSetting
    {
        public SelectedScanChangePermissionLevel ChangePermissionLevel { get; set; }
        public SelectedScanEncryptionLevelSetting EncryptionLevelSetting { get; set; }
        public SelectedScanEncryptionTargetSetting EncryptionTarget { get; set; }
        public SelectedScanEncryptionTypeSetting EncryptionType { get; set; }
        public SelectedScanExtractionSetting Extraction { get; set; }
        public SelectedScanPrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
    }

    /// <summary>
    /// Has the same single member as SelectedScanChangePermissionLevel.
    /// </summary>
    public class SelectedScanChangePermissionLevelSetting
    {
        public ScanChangePermissionLevelType Value { get; set; }
    }

    /// <summary>
    /// Has the same two string members as ScanEncryptionPassword. SelectedScanEncryptionTypeSetting
    /// holds a ScanEncryptionPassword, not this type.
    /// </summary>
    public class SelectedScanEncryptionPasswordSetting
    {
        public string DocumentPermissionPassword { get; set; }
        public string EncryptedPassword { get; set; }
    }

    public class SelectedScanPrintingAllowedLevelSetting
    {
        public ScanPrintingAllowedLevelType Value { get; set; }
    }

    /// <summary>
    /// Carries the searchable-PDF language choice as a single enum, with no offered-language flags.
    /// </summary>
    public class SelectedScanSearchablePDFSetting
    {
        public bool AdjustRotation { get; set; }
        public bool DocumentNameAutoExtraction { get; set; }
        public ScanLanguageSelectionType LanguageSelection { get; set; }
        public bool Value { get; set; }
    }

    /// <summary>
    /// Type and Value are independent. Value reads false until set, whatever Type holds.
    /// </summary>
    public class SelectedScanSignatureSetting
    {
        public ScanSignatureType Type { get; set; }
        public bool Value { get; set; }
    }

    public class SelectedScanOriginalDirectionSetting
    {
        public ScanOriginalDirectionType Value { get; set; }
    }

    /// <summary>
    /// SettingDetails is created with the object, so its bools and MixedOriginal can be set at
    /// once.
    /// </summary>
    public class SelectedScanOriginalsSetting
    {
        public SelectedScanOriginalsSettingDetails SettingDetails { get; set; } = new SelectedScanOriginalsSettingDetails();
    }

    public class SelectedScanOriginalsSettingDetails
    {
        public bool LongOriginal { get; set; }
        public ScanMixedOriginalType MixedOriginal { get; set; }
        public bool ThinPaperOriginal { get; set; }
        public bool ZFoldedOriginal { get; set; }
    }

    /// <summary>
    /// Both members are value types starting at the enum zero value. In a new SelectedScanSetting,
    /// though, OriginalType itself is null, because it has no initializer.
    /// </summary>
    public class SelectedScanOriginalTypeSetting
    {
        public ScanPhotoType PhotoType { get; set; }
        public ScanOriginalType Value { get; set; }
    }

    public class SelectedScanResolutionSetting
    {
        public ScanResolutionType Value { get; set; }
    }

    /// <summary>
    /// The root of the chosen values. Ten of its seventeen members are created with it, and seven
    /// start null: BackgroundRemoval, BindingPosition, BlankPageRemoval, DeleteBlankPage, Density,
    /// Despeckle and OriginalType. For example, new SelectedScanSetting().Color.Value can be set at
    /// once, but .Density.DensityLevel throws NullReferenceException until Density is assigned.
    /// Unlike ScanSetting, it has DeleteBlankPage and no Enabled flag.
    /// </summary>
    public class SelectedScanSetting
    {
        public SelectedScanBackgroundRemovalSetting BackgroundRemoval { get; set; }
        public SelectedScanBindingPositionSetting BindingPosition { get; set; }
        public SelectedScanBlankPageRemovalSetting BlankPageRemoval { get; set; }
        public SelectedScanBookOriginalSetting BookOriginal { get; set; } = new SelectedScanBookOriginalSetting();
        public SelectedScanColorSetting Color { get; set; } = new SelectedScanColorSetting();
        public SelectedScanDeleteBlankPageSetting DeleteBlankPage { get; set; }
        public SelectedScanDensitySetting Density { get; set; }
        public SelectedScanDespeckleSetting Despeckle { get; set; }
        public SelectedScanDuplexSetting Duplex { get; set; } = new SelectedScanDuplexSetting();
        public SelectedScanFileTypeSetting FileType { get; set; } = new SelectedScanFileTypeSetting();
        public SelectedScanOriginalDirectionSetting OriginalDirection { get; set; } = new SelectedScanOriginalDirectionSetting();
        public SelectedScanOriginalsSetting Originals { get; set; } = new SelectedScanOriginalsSetting();
        public SelectedScanOriginalTypeSetting OriginalType { get; set; }
        public SelectedScanResolutionSetting Resolution { get; set; } = new SelectedScanResolutionSetting();
        public SelectedScanSizeSetting ScanSize { get; set; } = new SelectedScanSizeSetting();
        public SelectedScanSeparateSetting SeparateScan { get; set; } = new SelectedScanSeparateSetting();
        public SelectedScanSharpnessSetting Sharpness { get; set; } = new SelectedScanSharpnessSetting();
    }

    /// <summary>
    /// CustomSize starts null even though ScanSize itself is created inside SelectedScanSetting.
    /// PhotoSize, StandardSize and Value are enums and start at their zero value.
    /// </summary>
    public class SelectedScanSizeSetting
    {
        public ScanPhotoSizeType PhotoSize { get; set; }
        public ScanStandardSizeType StandardSize { get; set; }
        public ScanSizeType Value { get; set; }
        public ScanCustomSizeSetting CustomSize { get; set; }
    }

    /// <summary>
    /// A single int that reads 0 when unset. SelectedScanSetting.SeparateScan uses
    /// SelectedScanSeparateSetting instead.
    /// </summary>
    public class SelectedScanSeparateScanSetting
    {
        public int Value { get; set; }
    }

    /// <summary>
    /// Holds one ScanSharpnessType, created with SelectedScanSetting.
    /// </summary>
    public class SelectedScanSharpnessSetting
    {
        public ScanSharpnessType Value { get; set; }
    }

    /// <summary>
    /// Has the same decimal X and Y shape as ScanCustomSizeSetting, with no range or sign check.
    /// </summary>
    public class SelectedScanCustomSizeSetting
    {
        public decimal X { get; set; }
        public decimal Y { get; set; }
    }
}
