// Device codes of the GeneralBrowser interface that the converters write as numbers: the codes that the conversions of
// a change-screen request back to the panel read.
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF
{
    /// <summary>
    /// Every enum in this file, including those in ReqChangeScreenNS, numbers from 1. The default 0
    /// of an unset field therefore names no member and casts to a number none of them defines.
    /// </summary>
    public static class CommonDef
    {
        public enum Dpi
        {
            Dpi_200X100 = 1,
            Dpi_200X200 = 2,
            Dpi_300X300 = 3,
            Dpi_400X400 = 4,
            Dpi_600X600 = 5,
        }

        public enum ScanColorMode
        {
            FullColor = 1,
            Black = 2,
            Bicolor = 3,
            GrayScale = 4,
            Monocolor = 5,
            AutoColor = 6,
        }

        /// <summary>
        /// Numbers run 1 to 41 without a gap, so an int from the device names a member exactly when
        /// it lies in that range.
        /// </summary>
        public enum Para_StandardSize
        {
            A3Sef = 1,
            A4Sef = 2,
            A4Lef = 3,
            A5Sef = 4,
            A5Lef = 5,
            A6Sef = 6,
            B4Sef = 7,
            B5Sef = 8,
            B5Lef = 9,
            B6Sef = 10,
            LedgerSef = 11,
            LegalSef = 12,
            LetterSef = 13,
            LetterLef = 14,
            ExecutiveSef = 15,
            ExecutiveLef = 16,
            StatementSef = 17,
            StatementLef = 18,
            Prc8KSef = 19,
            Prc16KSef = 20,
            Prc16KLef = 21,
            FoolscapSef = 22,
            EnvelopeSef = 23,
            A6CardSef = 24,
            PostCardSef = 25,
            EnvelopeLef = 26,
            A6CardLef = 27,
            PostCardLef = 28,
            LetterLegalMixed = 29,
            SP_Folio = 30,
            Size_8x10Half = 31,
            Kai16 = 32,
            Kai32 = 33,
            Size_8Halfx13Half = 34,
            Size_8Halfx13 = 35,
            Folio = 36,
            Size_8OneEighthx13Quarter = 37,
            Size_8x10 = 38,
            DoublePostcard = 39,
            B5_ISO = 40,
            A6SefLef = 41,
        }

        public enum Para_PhotoSize
        {
            /// <summary>
            /// Members come in pairs, with the Sef name on each odd number and the Lef name on the
            /// next even one, e.g. Size13x18Sef 5 and Size13x18Lef 6.
            /// </summary>
            Lsef = 1,
            Llef = 2,
            Esef = 3,
            Elef = 4,
            Size13x18Sef = 5,
            Size13x18Lef = 6,
            Size10x15Sef = 7,
            Size10x15Lef = 8,
            Size9x13Sef = 9,
            Size9x13Lef = 10,
            StandardSef = 11,
            StandardLef = 12,
            R2Sef = 13,
            R2Lef = 14,
        }

        public enum Direction
        {
            Top = 1,
            Bottom = 2,
            Left = 3,
            Right = 4,
        }

        public enum DuplexMode
        {
            /// <summary>
            /// Simplex is 1, not 0, so an unset DuplexMode field is not Simplex.
            /// </summary>
            Simplex = 1,
            Duplex = 2,
            CoverAndDuplex = 3,
        }

        /// <summary>
        /// Left is 2 and Top is 3 here, but they are 3 and 1 in Direction, so an int cast between
        /// the two enums does not keep the name.
        /// </summary>
        public enum BindingPosition
        {
            Auto = 1,
            Left = 2,
            Top = 3,
        }

        public enum Para_Mixed
        {
            None = 1,
            SameWidthMixed = 2,
            DifferentWidthMixed = 3,
        }
    }

    namespace ReqChangeScreenNS
    {
        public enum Protect
        {
            /// <summary>
            /// The numbers 1 to 4 match SettingProtectType in the facade. An int cast therefore
            /// maps NotApplicable to Hides, Uneditable to OnlyDisplays, GrayOut to GrayOut and
            /// Editable to AllowsEdit.
            /// </summary>
            NotApplicable = 1,
            Uneditable = 2,
            GrayOut = 3,
            Editable = 4,
        }

        public enum OriginalTypeValue
        {
            Text = 1,
            TextAndPhoto = 2,
            Photo = 3,
            DotMatrixOriginal = 4,
            CopiedPaper = 5,
            TextCompressionPriority = 6,
        }

        public enum BookOriginalValue
        {
            BookSpread = 1,
            SeparatePages = 2,
            FrontCover = 3,
            FrontAndBackCover = 4,
        }

        public enum BackgroundRemovalTypeValue
        {
            /// <summary>
            /// Each of the last two enums defines only 1 and 2, so any other number cast to them
            /// falls outside the named members.
            /// </summary>
            BleedRemoval = 1,
            DiscolorationAdjustment = 2,
        }

        public enum PhotoTypeValue
        {
            PhotoPaper = 1,
            GlossyPrintedPhoto = 2,
        }
    }
}
