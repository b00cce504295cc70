// Scan setting values of the device SDK facade, as the sequence libraries cast them to and from the device's numbers.
// Members the tree does not number take the next free number.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// This is a separate type from CommonLibrary.Common.Enum.ScanBackgroundRemovalType; a cast by
    /// number turns Manual (1) into BleedRemoval there.
    /// </summary>
    public enum ScanBackgroundRemovalType
    {
        Invalid = -1,
        ManaulLevel = 0,
        Manual = 1,
    }

    /// <summary>
    /// Has no members, so every value is an unnamed number, and ToString prints it as digits: 0
    /// gives "0".
    /// </summary>
    public enum ScanBackgroundRemovalTypeListType
    {
    }

    public enum ScanBindingPositionType
    {
        Unknown = 0,
    }

    /// <summary>
    /// Only Invalid is named, so an unset field holds 0, which has no name and is not Invalid.
    /// </summary>
    public enum ScanBookOriginalOutputMethodType
    {
        Invalid = -1,
    }

    public enum ScanChangePermissionLevelType
    {
        Default = 0,
    }

    public enum ScanColorType
    {
        Unknown = 0,
    }

    public enum ScanDeleteBlankPageType
    {
        Invalid = -1,
    }

    public enum ScanDensityType
    {
        Manual = 0,
    }

    public enum ScanDuplexType
    {
        Unknown = 0,
    }

    public enum ScanEncryptionLevelType
    {
        Default = 0,
    }

    public enum ScanEncryptionTargetType
    {
        Default = 0,
    }

    public enum ScanEraseType
    {
        Invalid = -1,
    }

    public enum ScanExtractionType
    {
        Default = 0,
    }

    /// <summary>
    /// An unset field is CompactPDF (0), not Default (2).
    /// </summary>
    public enum ScanFileType
    {
        CompactPDF = 0,
        CompactXPS = 1,
        Default = 2,
        Docx = 3,
        DOCX = 4,
        JPEG = 5,
        PDF = 6,
        PDF_OOXML = 7,
        PPDF = 8,
        PPTX = 9,
        TIFF = 10,
        Xlsx = 11,
        XLSX = 12,
        XPS = 13,
    }

    /// <summary>
    /// Like the other three frame-erase enums, this one has no members, so its values pass as bare
    /// numbers.
    /// </summary>
    public enum ScanFrameEraseBottom
    {
    }

    public enum ScanFrameEraseLeft
    {
    }

    public enum ScanFrameEraseRight
    {
    }

    public enum ScanFrameEraseTop
    {
    }

    public enum ScanLanguageSelectionType
    {
        Default = 0,
    }

    /// <summary>
    /// Here 0 is named Off, so an unset field reads as Off, unlike the enums that name only
    /// Invalid.
    /// </summary>
    public enum ScanMixedOriginalType
    {
        Invalid = -1,
        Off = 0,
    }

    public enum ScanOcrOutputMethodType
    {
        Default = 0,
        ImageAndText = 1,
        ImagePriority = 2,
        TextOnly = 3,
        TextPriority = 4,
    }

    public enum ScanOpeningMethodType
    {
        Invalid = -1,
    }

    public enum ScanOriginalDirectionType
    {
        Unknown = 0,
        Up = 1,
    }

    /// <summary>
    /// An unset field is DigitalCamera_Print (0). CommonLibrary.Common.Enum.ScanOriginalType starts
    /// at 1, so the same number names different originals in the two types.
    /// </summary>
    public enum ScanOriginalType
    {
        Invalid = -1,
        DigitalCamera_Print = 0,
        Photo = 1,
        PhotoChargeIncluded = 2,
        PhotoCopiedPaper = 3,
        TextAndPhoto = 4,
    }

    /// <summary>
    /// An unset field is Custom (0), not Default (1).
    /// </summary>
    public enum ScanPageSettingType
    {
        Custom = 0,
        Default = 1,
        MultiPageTIFF = 2,
        PerXpage = 3,
        TurnOverOO = 4,
        MultiPage = 5,
        SinglePage = 6,
    }

    public enum ScanPdfViewModeType
    {
        Default = 0,
        PdfOrA_1a = 1,
        PDFOrA_1b = 2,
    }

    public enum ScanPhotoSizeType
    {
        Unknown = 0,
    }

    public enum ScanPhotoType
    {
        Invalid = -1,
    }

    public enum ScanPrintingAllowedLevelType
    {
        Default = 0,
    }

    public enum ScanResolutionType
    {
        Unknown = 0,
    }

    public enum ScanSeparateType
    {
        Invalid = -1,
        Off = 0,
    }

    public enum ScanSharpnessType
    {
        Unknown = 0,
        Normal = 1,
    }

    public enum ScanSignatureType
    {
        Default = 0,
        SHA1 = 1,
        SHA256 = 2,
    }

    /// <summary>
    /// An unset field is AutoScanSize (0); Unknown is 10 here, not 0 as in most enums of this file.
    /// </summary>
    public enum ScanSizeType
    {
        AutoScanSize = 0,
        Custom = 1,
        Fixed_Form = 2,
        FixedForm = 3,
        FixedFormScanSize = 4,
        Photo = 5,
        PhotoScanSize = 6,
        PhotoSize = 7,
        Standard = 8,
        StandardSize = 9,
        Unknown = 10,
        UserDefineSize = 11,
        Sort = 12,
    }

    public enum ScanStandardSizeType
    {
        Unknown = 0,
    }

    /// <summary>
    /// An unset field is FTP (0).
    /// </summary>
    public enum ScanTransferProtocolType
    {
        FTP = 0,
        WEBDAV = 1,
    }
}
