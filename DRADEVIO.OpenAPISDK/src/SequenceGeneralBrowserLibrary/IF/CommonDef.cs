// Device codes of the GeneralBrowser interface that the converters write as numbers. Members the tree does not
// number take the next free number.
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF
{
    public static class CommonDef
    {
        public enum Dpi
        {
            Dpi_200X100 = 0,
            Dpi_200X200 = 1,
            Dpi_300X300 = 2,
            Dpi_400X400 = 3,
            Dpi_600X600 = 4,
        }

        public enum ScanColorMode
        {
            FullColor = 0,
            Black = 1,
            Bicolor = 2,
            GrayScale = 3,
            Monocolor = 4,
            AutoColor = 5,
        }

        public enum Para_StandardSize
        {
            A3Sef = 0,
            A4Lef = 1,
            A4Sef = 2,
            A5Lef = 3,
            A5Sef = 4,
            A6CardLef = 5,
            A6CardSef = 6,
            A6Sef = 7,
            B4Sef = 8,
            B5Lef = 9,
            B5Sef = 10,
            B6Sef = 11,
            EnvelopeLef = 12,
            EnvelopeSef = 13,
            ExecutiveLef = 14,
            ExecutiveSef = 15,
            FoolscapSef = 16,
            LedgerSef = 17,
            LegalSef = 18,
            LetterLef = 19,
            LetterSef = 20,
            PostCardLef = 21,
            PostCardSef = 22,
            Prc16KLef = 23,
            Prc16KSef = 24,
            Prc8KSef = 25,
            StatementLef = 26,
            StatementSef = 27,
            LetterLegalMixed = 28,
            SP_Folio = 29,
            Size_8x10Half = 30,
            Kai16 = 31,
            Kai32 = 32,
            Size_8Halfx13Half = 33,
            Size_8Halfx13 = 34,
            Folio = 35,
            Size_8OneEighthx13Quarter = 36,
            Size_8x10 = 37,
            DoublePostcard = 38,
            B5_ISO = 39,
            A6SefLef = 40,
        }

        public enum Para_PhotoSize
        {
            Elef = 0,
            Esef = 1,
            Llef = 2,
            Lsef = 3,
            R2Lef = 4,
            R2Sef = 5,
            Size10x15Lef = 6,
            Size10x15Sef = 7,
            Size13x18Lef = 8,
            Size13x18Sef = 9,
            Size9x13Lef = 10,
            Size9x13Sef = 11,
            StandardLef = 12,
            StandardSef = 13,
        }

        public enum Direction
        {
            Bottom = 0,
            Left = 1,
            Right = 2,
            Top = 3,
        }

        public enum DuplexMode
        {
            CoverAndDuplex = 0,
            Duplex = 1,
            Simplex = 2,
        }

        public enum BindingPosition
        {
            Auto = 0,
            Left = 1,
            Top = 2,
        }

        public enum Para_Mixed
        {
            DifferentWidthMixed = 0,
            None = 1,
            SameWidthMixed = 2,
        }
    }

    namespace ReqChangeScreenNS
    {
        // The codes that the conversions of a change-screen request back to the panel read.
        public enum Protect
        {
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
