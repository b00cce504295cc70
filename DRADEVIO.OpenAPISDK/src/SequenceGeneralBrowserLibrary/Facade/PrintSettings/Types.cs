using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings
{
    /// <summary>
    /// Copy Protect Color Type
    /// </summary>
    public enum PrintCopyProtectColorType
    {
        /// <summary>
        /// Black
        /// </summary>
        Black = 1,
        /// <summary>
        /// Magenta
        /// </summary>
        Magenta = 2,
        /// <summary>
        /// Cyan
        /// </summary>
        Cyan = 3,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Copy Protect Composition Type
    /// </summary>
    public enum PrintCopyProtectCompositionType
    {
        /// <summary>
        /// EmbossText
        /// </summary>
        EmbossText = 1,
        /// <summary>
        /// EmbossBackground
        /// </summary>
        EmbossBackground = 2,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Copy Protect Contrast Type
    /// </summary>
    public enum PrintCopyProtectContrastType
    {
        /// <summary>
        /// Strong
        /// </summary>
        Strong = 1,
        /// <summary>
        /// LittleStrong
        /// </summary>
        LittleStrong = 2,
        /// <summary>
        /// Standard
        /// </summary>
        Standard = 3,
        /// <summary>
        /// Weak
        /// </summary>
        Weak = 4,
        /// <summary>
        /// LittleWeak
        /// </summary>
        LittleWeak = 5,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Copy Protect Density Type
    /// </summary>
    public enum PrintCopyProtectDensityType
    {
        /// <summary>
        /// Light
        /// </summary>
        Light = 1,
        /// <summary>
        /// Standard
        /// </summary>
        Standard = 2,
        /// <summary>
        /// Dark
        /// </summary>
        Dark = 3,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Copy Protect Distribution Number Type
    /// </summary>
    public enum PrintCopyProtectDistributionNumberType
    {
        /// <summary>
        /// NumberOnly
        /// </summary>
        NumberOnly = 1,
        /// <summary>
        /// PutZerosInFront
        /// </summary>
        PutZerosInFront = 2,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Copy Protect Effect Type
    /// </summary>
    public enum PrintCopyProtectEffectType
    {
        /// <summary>
        /// Shade
        /// </summary>
        Shade = 1,
        /// <summary>
        /// Hollow
        /// </summary>
        Hollow = 2,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Copy Protect Pattern Type
    /// </summary>
    public enum PrintCopyProtectPatternType
    {
        /// <summary>
        /// Off
        /// </summary>
        Off = 1,
        /// <summary>
        /// Preset
        /// </summary>
        Preset = 2,
        /// <summary>
        /// UserRegisterd
        /// </summary>
        UserRegisterd = 3,
        /// <summary>
        /// Date
        /// </summary>
        Date = 4,
        /// <summary>
        /// Time
        /// </summary>
        Time = 5,
        /// <summary>
        /// SerialNumber
        /// </summary>
        SerialNumber = 6,
        /// <summary>
        /// DistributionNumber
        /// </summary>
        DistributionNumber = 7,
        /// <summary>
        /// JobNumber
        /// </summary>
        JobNumber = 8,
        /// <summary>
        /// Space
        /// </summary>
        Space = 9,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Copy Protect Preset Stamp Type
    /// </summary>
    public enum PrintCopyProtectPresetStampType
    {
        /// <summary>
        /// InvalidCopy
        /// </summary>
        InvalidCopy = 1,
        /// <summary>
        /// Copy
        /// </summary>
        Copy = 2,
        /// <summary>
        /// Invalid
        /// </summary>
        Invalid = 3,
        /// <summary>
        /// Private
        /// </summary>
        Private = 4,
        /// <summary>
        /// Unauthorized
        /// </summary>
        Unauthorized = 5,
        /// <summary>
        /// Draft
        /// </summary>
        Draft = 6,
        /// <summary>
        /// Confidential
        /// </summary>
        Confidential = 7,
        /// <summary>
        /// IllegalCopy
        /// </summary>
        IllegalCopy = 8,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }


    /// <summary>
    /// Copy Protect Text Size Type
    /// </summary>
    public enum PrintCopyProtectTextSizeType
    {
        /// <summary>
        /// Mininal
        /// </summary>
        Mininal = 1,
        /// <summary>
        /// Standard
        /// </summary>
        Standard = 2,
        /// <summary>
        /// Large
        /// </summary>
        Large = 3,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Date Format Type
    /// </summary>
    public enum PrintDateFormatType
    {
        /// <summary>
        /// yyMd
        /// </summary>
        yyMd = 1,
        /// <summary>
        /// MMMdyyyy
        /// </summary>
        MMMdyyyy = 2,
        /// <summary>
        /// Mdyy
        /// </summary>
        Mdyy = 3,
        /// <summary>
        /// dMMMyyyy
        /// </summary>
        dMMMyyyy = 4,
        /// <summary>
        /// dMyy
        /// </summary>
        dMyy = 5,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Date Stamp Pages Type
    /// </summary>
    public enum PrintDateStampPagesType
    {
        /// <summary>
        /// AllPages
        /// </summary>
        AllPages = 1,
        /// <summary>
        /// FistPageOnly
        /// </summary>
        FistPageOnly = 2,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Duplex Type
    /// </summary>
    public enum PrintDuplexType
    {
        /// <summary>
        /// Simplex
        /// </summary>
        Simplex = 1,
        /// <summary>
        /// Duplex
        /// </summary>
        Duplex = 2,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Output Tray Type
    /// </summary>
    public enum PrintOutputTrayType
    {
        /// <summary>
        /// Tray1
        /// </summary>
        Tray1 = 1,
        /// <summary>
        /// Tray2
        /// </summary>
        Tray2 = 2,
        /// <summary>
        /// Tray3
        /// </summary>
        Tray3 = 3,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }
    /// <summary>
    /// Output Style
    /// </summary>
    public enum PrintOutputStyleType
    {
        /// <summary>
        /// Sort(FIFO)
        /// </summary>
        Sort = 1,
        /// <summary>
        /// Group
        /// </summary>
        Group = 2,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Page Stamp Cover Sheet Type
    /// </summary>
    public enum PrintPageStampCoverSheetType
    {
        /// <summary>
        /// NotPrint
        /// </summary>
        NotPrint = 1,
        /// <summary>
        /// BackOnly
        /// </summary>
        BackOnly = 2,
        /// <summary>
        /// FrontAndBack
        /// </summary>
        FrontAndBack = 3,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Page Stamp Number Type
    /// </summary>
    public enum PrintPageStampNumberType
    {
        /// <summary>
        /// Type1
        /// </summary>
        Type1 = 1,
        /// <summary>
        /// Type2
        /// </summary>
        Type2 = 2,
        /// <summary>
        /// Type3
        /// </summary>
        Type3 = 3,
        /// <summary>
        /// Type4
        /// </summary>
        Type4 = 4,
        /// <summary>
        /// Type5
        /// </summary>
        Type5 = 5,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Paper Fold Type
    /// </summary>
    public enum PrintPaperFoldType
    {
        /// <summary>
        /// Off
        /// </summary>
        Off = 1,
        /// <summary>
        /// HalfFold
        /// </summary>
        HalfFold = 2,
        /// <summary>
        /// CenterStapleAndFold
        /// </summary>
        CenterStapleAndFold = 3,
        /// <summary>
        /// TriFold
        /// </summary>
        TriFold = 4,
        /// <summary>
        /// ZFold
        /// </summary>
        ZFold = 5,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Paper ZFold Type
    /// </summary>
    public enum PrintPaperZFoldType
    {
        /// <summary>
        /// Off
        /// </summary>
        Off = 1,
        /// <summary>
        /// Size1
        /// </summary>
        Size1 = 2,
        /// <summary>
        /// Size2
        /// </summary>
        Size2 = 3,
        /// <summary>
        /// Size3
        /// </summary>
        Size3 = 4,
        /// <summary>
        /// Size4
        /// </summary>
        Size4 = 5,
        /// <summary>
        /// Size5
        /// </summary>
        Size5 = 6,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Punch Type
    /// </summary>
    public enum PrintPunchType
    {
        /// <summary>
        /// On
        /// </summary>
        On = 1,
        /// <summary>
        /// Off
        /// </summary>
        Off = 2,
        /// <summary>
        /// TwoHole
        /// </summary>
        TwoHole = 3,
        /// <summary>
        /// ThreeHole
        /// </summary>
        ThreeHole = 4,
        /// <summary>
        /// FourHole
        /// </summary>
        FourHole = 5,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Staple Type
    /// </summary>
    public enum PrintStapleType
    {
        /// <summary>
        /// On
        /// </summary>
        On = 1,
        /// <summary>
        /// Off
        /// </summary>
        Off = 2,
        /// <summary>
        /// Right
        /// </summary>
        Right = 3,
        /// <summary>
        /// Left
        /// </summary>
        Left = 4,
        /// <summary>
        /// Side
        /// </summary>
        Side = 5,
        /// <summary>
        /// Center
        /// </summary>
        Center = 6,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// On Off Type
    /// </summary>
    public enum PrintOnOffType
    {
        /// <summary>
        /// Off
        /// </summary>
        Off = 1,
        /// <summary>
        /// On
        /// </summary>
        On = 2,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Media Source Type
    /// </summary>
    public enum PrintMediaSourceType
    {
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
        /// <summary>
        /// AutoSelect
        /// </summary>
        AutoSelect = 2,
        /// <summary>
        /// ManualFeedTray
        /// </summary>
        ManualFeedTray = 3,
        /// <summary>
        /// Tray1
        /// </summary>
        Tray1 = 4,
        /// <summary>
        /// Tray2
        /// </summary>
        Tray2 = 5,
        /// <summary>
        /// Tray3
        /// </summary>
        Tray3 = 6,
        /// <summary>
        /// Tray4
        /// </summary>
        Tray4 = 7,
        /// <summary>
        /// Tray5
        /// </summary>
        Tray5 = 8,
        /// <summary>
        /// Tray6
        /// </summary>
        Tray6 = 9,
    }

    /// <summary>
    /// Stamp Position Type
    /// </summary>
    public enum PrintStampPositionType
    {
        /// <summary>
        /// TopLeft
        /// </summary>
        TopLeft = 1,
        /// <summary>
        /// Top
        /// </summary>
        Top = 2,
        /// <summary>
        /// TopRight
        /// </summary>
        TopRight = 3,
        /// <summary>
        /// Left
        /// </summary>
        Left = 4,
        /// <summary>
        /// Center
        /// </summary>
        Center = 5,
        /// <summary>
        /// Right
        /// </summary>
        Right = 6,
        /// <summary>
        /// BottomLeft
        /// </summary>
        BottomLeft = 7,
        /// <summary>
        /// Bottom
        /// </summary>
        Bottom = 8,
        /// <summary>
        /// BottomRight
        /// </summary>
        BottomRight = 9,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Stamp Color Type
    /// </summary>
    public enum PrintStampColorType
    {
        /// <summary>
        /// Black
        /// </summary>
        Black = 1,
        /// <summary>
        /// Red
        /// </summary>
        Red = 2,
        /// <summary>
        /// Blue
        /// </summary>
        Blue = 3,
        /// <summary>
        /// Green
        /// </summary>
        Green = 4,
        /// <summary>
        /// Yellow
        /// </summary>
        Yellow = 5,
        /// <summary>
        /// Cyan
        /// </summary>
        Cyan = 6,
        /// <summary>
        /// Magenta
        /// </summary>
        Magenta = 7,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }

    /// <summary>
    /// Time Format Type
    /// </summary>
    public enum PrintTimeFormatType
    {
        /// <summary>
        /// NotDisplay
        /// </summary>
        NotDisplay = 1,
        /// <summary>
        /// hm
        /// </summary>
        hm = 2,
        /// <summary>
        /// Hm
        /// </summary>
        Hm = 3,
        /// <summary>
        /// Indicates undefined value
        /// </summary>
        Undefined = -1,
    }
}
