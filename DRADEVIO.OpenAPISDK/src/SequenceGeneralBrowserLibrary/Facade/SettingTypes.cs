// Setting values of the GeneralBrowser facade that its converters cast to and from the device's numbers. Members the
// tree does not number take the next free number.
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    // The codes that the conversions of the device's settings read.
    public enum SettingProtectType
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 of an unset field of this type names no
        /// member, and Enum.IsDefined returns false for it.
        /// </summary>
        Hides = 1,
        OnlyDisplays = 2,
        GrayOut = 3,
        AllowsEdit = 4,
    }

    /// <summary>
    /// Numbering starts at 0, so an unset field reads as AllowChange. GrayOut is 1 here, 3 in
    /// SettingProtectType and 2 in ProtectMode, so a plain int cast between these enums does not
    /// keep the name.
    /// </summary>
    public enum PressProtectType
    {
        AllowChange = 0,
        GrayOut = 1,
        PressProtect = 2,
        InvisibleOn = 3,
    }

    /// <summary>
    /// The three language enums list the same 31 names, in alphabetical order, with the same
    /// numbers 0 to 30. An int cast from one to another therefore keeps the name: English is 7 in
    /// each. Adding or moving a member in only one of them breaks that match.
    /// </summary>
    public enum ScanLanguageType
    {
        Bulgarian = 0,
        Catalan = 1,
        China_Simplified = 2,
        Croatia = 3,
        Czech = 4,
        Danish = 5,
        Dutch = 6,
        English = 7,
        Estonian = 8,
        Finland = 9,
        French = 10,
        German = 11,
        Greece = 12,
        Guangdong_Traditional = 13,
        Hungary = 14,
        Italian = 15,
        Japanese = 16,
        Korea = 17,
        LatvianOrLettish = 18,
        Lithuanian = 19,
        Norway = 20,
        Poland = 21,
        Portugal = 22,
        Romania = 23,
        Russia = 24,
        Slovak = 25,
        Slovenia = 26,
        Spanish = 27,
        Sweden = 28,
        Turkey = 29,
        Ukraine = 30,
    }

    public enum SettingSearchablePDFLanguage
    {
        Bulgarian = 0,
        Catalan = 1,
        China_Simplified = 2,
        Croatia = 3,
        Czech = 4,
        Danish = 5,
        Dutch = 6,
        English = 7,
        Estonian = 8,
        Finland = 9,
        French = 10,
        German = 11,
        Greece = 12,
        Guangdong_Traditional = 13,
        Hungary = 14,
        Italian = 15,
        Japanese = 16,
        Korea = 17,
        LatvianOrLettish = 18,
        Lithuanian = 19,
        Norway = 20,
        Poland = 21,
        Portugal = 22,
        Romania = 23,
        Russia = 24,
        Slovak = 25,
        Slovenia = 26,
        Spanish = 27,
        Sweden = 28,
        Turkey = 29,
        Ukraine = 30,
    }

    public enum SettingOcrLanguage
    {
        Bulgarian = 0,
        Catalan = 1,
        China_Simplified = 2,
        Croatia = 3,
        Czech = 4,
        Danish = 5,
        Dutch = 6,
        English = 7,
        Estonian = 8,
        Finland = 9,
        French = 10,
        German = 11,
        Greece = 12,
        Guangdong_Traditional = 13,
        Hungary = 14,
        Italian = 15,
        Japanese = 16,
        Korea = 17,
        LatvianOrLettish = 18,
        Lithuanian = 19,
        Norway = 20,
        Poland = 21,
        Portugal = 22,
        Romania = 23,
        Russia = 24,
        Slovak = 25,
        Slovenia = 26,
        Spanish = 27,
        Sweden = 28,
        Turkey = 29,
        Ukraine = 30,
    }

    public enum SettingFileType
    {
        /// <summary>
        /// An unset field reads as CompactPDF (0), not PDF (2).
        /// </summary>
        CompactPDF = 0,
        JPEG = 1,
        PDF = 2,
        TIFF = 3,
        PPTX = 4,
        DOCX = 5,
        XLSX = 6,
        XPS = 7,
        COMPXPS = 8,
    }

    /// <summary>
    /// Members run 0 to 3, one below the SettingProtectType numbers 1 to 4, so an int cast between
    /// the two shifts by one member: ProtectMode.GrayOut (2) becomes
    /// SettingProtectType.OnlyDisplays.
    /// </summary>
    public enum ProtectMode
    {
        Secret = 0,
        Display = 1,
        GrayOut = 2,
        Normal = 3,
    }

    public enum PanelScreenType
    {
        BoxSetting = 0,
        JobList = 1,
        MFPFunctionScreen = 2,
        PanelDialog = 3,
        PrintSetting = 4,
        ScanSetting = 5,
        ReloadBrowser = 6,
        StartOpenAPIApplication = 7,
        ChangeScreenScanSetting = 8,
        ChangeScreenBoxSetting = 9,
        ChangeScreenPrintSetting = 10,
    }

    public enum SettingChangePermissionLevel
    {
        Commenting = 0,
        DoNotAllow = 1,
        FormField = 2,
        PageExtract = 3,
        PageInsert = 4,
        PageLayout = 5,
    }

    /// <summary>
    /// Same names and numbers 0 to 5 as SettingChangePermissionLevel, so an int cast between the
    /// two keeps the name. The same holds for the encryption-level and printing-allowed pairs
    /// below.
    /// </summary>
    public enum ScanChangePermissionLevelSettingType
    {
        Commenting = 0,
        DoNotAllow = 1,
        FormField = 2,
        PageExtract = 3,
        PageInsert = 4,
        PageLayout = 5,
    }

    public enum SettingOutputMethod
    {
        ImagePriority = 0,
        TextPriority = 1,
        ImageAndText = 2,
        TextOnly = 3,
    }

    public enum SettingEncryptionLevel
    {
        HighLevel1 = 0,
        HighLevel2 = 1,
        LowLevel = 2,
    }

    public enum SettingPrintingAllowedLevel
    {
        Allow = 0,
        DoNotAllow = 1,
        LowResolution = 2,
    }

    public enum ScanEncryptionLevelSettingType
    {
        HighLevel1 = 0,
        HighLevel2 = 1,
        LowLevel = 2,
    }

    public enum ScanPrintingAllowedLevelSettingType
    {
        Allow = 0,
        DoNotAllow = 1,
        LowResolution = 2,
    }

    public enum SettingSignatureType
    {
        /// <summary>
        /// An unset field reads as SHA1 (0).
        /// </summary>
        SHA1 = 0,
        SHA256 = 1,
    }

    public enum SettingPdfViewMode
    {
        /// <summary>
        /// The two names differ in the letter case of their prefix, so a case-sensitive lookup by
        /// name must use each spelling as written.
        /// </summary>
        PdfOrA_1a = 0,
        PDFOrA_1b = 1,
    }

    public enum EventType
    {
        /// <summary>
        /// The only member equals the default 0, so an unset field cannot be told apart from
        /// ButtonNotice.
        /// </summary>
        ButtonNotice = 0,
    }

    namespace AppRequests
    {
        /// <summary>What a confirm-status request asks the device about.</summary>
        public enum ConfirmType
        {
            /// <summary>
            /// Device is 0, so an unset ConfirmType reads as Device.
            /// </summary>
            Device = 0,
            Job = 1,
            Session = 2,
        }
    }
}
