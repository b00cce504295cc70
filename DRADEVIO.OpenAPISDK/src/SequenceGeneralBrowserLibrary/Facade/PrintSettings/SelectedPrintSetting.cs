// The print settings a user picked, as the GeneralBrowser facade's print requests read and fill them.
using System.Collections;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings
{
    /// <summary>
    /// The print settings a user picked. Every part is set, so a new instance can be converted at once; a value not
    /// picked is Undefined.
    /// </summary>
    public class SelectedPrintSetting
    {
        /// <summary>
        /// Copies starts at 1, not 0, and each part gets its own new object, so no two instances
        /// share a part. Enums inside start as Undefined, ints as 0, and strings and arrays as
        /// null.
        /// </summary>
        public SelectedPrintSetting()
        {
            Copies = 1;
            MediaSource = new SelectedPrintMediaSourceSetting();
            Duplex = new SelectedPrintDuplexSetting();
            Staple = new SelectedPrintStapleSetting();
            Punch = new SelectedPrintPunchSetting();
            Color = new SelectedPrintColorSetting();
            Bind = new SelectedPrintBindSetting();
            Assortment = new SelectedPrintAssortmentSetting();
            OutputStyle = new SelectedPrintOutputStyleSetting();
            PageStamp = new SelectedPrintPageStampSetting();
            DateStamp = new SelectedPrintDateStampSetting();
            CopyProtect = new SelectedPrintCopyProtectSetting();
            PaperFold = new SelectedPrintPaperFoldSetting();
            OutputTray = new SelectedPrintOutputTraySetting();
        }

        /// <summary>
        /// The part properties have setters, so a caller can still assign null to one after
        /// construction; only the constructor guarantees the parts are set.
        /// </summary>
        public int Copies { get; set; }
        public SelectedPrintMediaSourceSetting MediaSource { get; set; }
        public SelectedPrintDuplexSetting Duplex { get; set; }
        public SelectedPrintStapleSetting Staple { get; set; }
        public SelectedPrintPunchSetting Punch { get; set; }
        public SelectedPrintColorSetting Color { get; set; }
        public SelectedPrintBindSetting Bind { get; set; }
        public SelectedPrintAssortmentSetting Assortment { get; set; }
        public SelectedPrintOutputStyleSetting OutputStyle { get; set; }
        public SelectedPrintPageStampSetting PageStamp { get; set; }
        public SelectedPrintDateStampSetting DateStamp { get; set; }
        public SelectedPrintCopyProtectSetting CopyProtect { get; set; }
        public SelectedPrintPaperFoldSetting PaperFold { get; set; }
        public SelectedPrintOutputTraySetting OutputTray { get; set; }
    }

    public class SelectedPrintMediaSourceSetting
    {
        /// <summary>
        /// The same pattern holds in every small setting below: each value is set to Undefined by a
        /// property initializer, which runs before any constructor body.
        /// </summary>
        public PrintMediaSourceType Value { get; set; } = PrintMediaSourceType.Undefined;
    }

    public class SelectedPrintDuplexSetting
    {
        public PrintDuplexType Value { get; set; } = PrintDuplexType.Undefined;
    }

    public class SelectedPrintStapleSetting
    {
        public PrintStapleType Value { get; set; } = PrintStapleType.Undefined;
    }

    public class SelectedPrintPunchSetting
    {
        public PrintPunchType Value { get; set; } = PrintPunchType.Undefined;
    }

    public class SelectedPrintColorSetting
    {
        public PrintColorType Value { get; set; } = PrintColorType.Undefined;
    }

    public class SelectedPrintBindSetting
    {
        public PrintBindType Value { get; set; } = PrintBindType.Undefined;
    }

    public class SelectedPrintAssortmentSetting
    {
        public PrintAssortmentType Value { get; set; } = PrintAssortmentType.Undefined;
    }

    public class SelectedPrintOutputStyleSetting
    {
        public PrintOutputStyleType Value { get; set; } = PrintOutputStyleType.Undefined;
    }

    public class SelectedPrintOutputTraySetting
    {
        public PrintOutputTrayType Value { get; set; } = PrintOutputTrayType.Undefined;
    }

    public class SelectedPrintPaperFoldSetting
    {
        public PrintPaperFoldType Value { get; set; } = PrintPaperFoldType.Undefined;
        /// <summary>
        /// The Z-fold choice is kept apart from the fold type and starts Undefined on its own.
        /// </summary>
        public PrintPaperZFoldType ZFold { get; set; } = PrintPaperZFoldType.Undefined;
    }

    public class SelectedPrintPageStampSetting
    {
        public PrintOnOffType Value { get; set; } = PrintOnOffType.Undefined;
        public PrintStampPositionType Position { get; set; } = PrintStampPositionType.Undefined;
        public PrintPageStampCoverSheetType CoverSheet { get; set; } = PrintPageStampCoverSheetType.Undefined;
        /// <summary>
        /// The starting page and chapter numbers have no Undefined marker and start at 0, so an
        /// unset number cannot be told apart from an explicit 0.
        /// </summary>
        public int StartingPageNumber { get; set; }
        public int StartingChapterNumber { get; set; }
        public PrintPageStampNumberType NumberType { get; set; } = PrintPageStampNumberType.Undefined;
        public PrintStampColorType Color { get; set; } = PrintStampColorType.Undefined;
    }

    public class SelectedPrintDateStampSetting
    {
        public PrintOnOffType Value { get; set; } = PrintOnOffType.Undefined;
        public PrintDateFormatType DateFormat { get; set; } = PrintDateFormatType.Undefined;
        public PrintTimeFormatType TimeFormat { get; set; } = PrintTimeFormatType.Undefined;
        public PrintStampPositionType Position { get; set; } = PrintStampPositionType.Undefined;
        public PrintDateStampPagesType Pages { get; set; } = PrintDateStampPagesType.Undefined;
        public PrintStampColorType Color { get; set; } = PrintStampColorType.Undefined;
    }

    /// <summary>
    /// The copy protection (hidden pattern) a user picked.
    /// </summary>
    public class SelectedPrintCopyProtectSetting
    {
        /// <summary>
        /// The three nested parts are made here because property initializers cover only the enum
        /// values. Langcode starts at 0 and has no Undefined marker.
        /// </summary>
        public SelectedPrintCopyProtectSetting()
        {
            Pattern = new SelectedPrintCopyProtectPatternSetting();
            Detail = new SelectedPrintCopyProtectDetailSetting();
            PasswordCopy = new SelectedPrintCopyProtectPasswordCopySetting();
        }

        public PrintOnOffType Value { get; set; } = PrintOnOffType.Undefined;
        public SelectedPrintCopyProtectPatternSetting Pattern { get; set; }
        public SelectedPrintCopyProtectDetailSetting Detail { get; set; }
        public int Langcode { get; set; }
        public PrintOnOffType CopyGuard { get; set; } = PrintOnOffType.Undefined;
        public SelectedPrintCopyProtectPasswordCopySetting PasswordCopy { get; set; }
    }

    public class SelectedPrintCopyProtectPatternSetting
    {
        /// <summary>
        /// The pattern list is created once and Values has no setter, so callers add or remove
        /// patterns on this list. A new instance has an empty list, not null.
        /// </summary>
        private readonly List<PrintCopyProtectPatternType> m_Values = new List<PrintCopyProtectPatternType>();

        public SelectedPrintCopyProtectPatternSetting()
        {
            PresetStamp = new SelectedPrintCopyProtectPresetStampSetting();
            DistributionNumber = new SelectedPrintCopyProtectDistributionNumberSetting();
        }

        public List<PrintCopyProtectPatternType> Values
        {
            get { return m_Values; }
        }

        public SelectedPrintCopyProtectPresetStampSetting PresetStamp { get; set; }
        public PrintDateFormatType DateFormat { get; set; } = PrintDateFormatType.Undefined;
        public PrintTimeFormatType TimeFormat { get; set; } = PrintTimeFormatType.Undefined;
        public SelectedPrintCopyProtectDistributionNumberSetting DistributionNumber { get; set; }
        public PrintCopyProtectAngleType Angle { get; set; } = PrintCopyProtectAngleType.Undefined;
    }

    public class SelectedPrintCopyProtectDistributionNumberSetting
    {
        public PrintCopyProtectDistributionNumberType Value { get; set; } = PrintCopyProtectDistributionNumberType.Undefined;
        /// <summary>
        /// Number starts at 0, beside a Value that starts Undefined.
        /// </summary>
        public int Number { get; set; }
    }

    public class SelectedPrintCopyProtectDetailSetting
    {
        /// <summary>
        /// Each detail of the hidden pattern is a separate enum starting at Undefined, so any mix
        /// of picked and unpicked details can be held.
        /// </summary>
        public PrintCopyProtectEffectType Effect { get; set; } = PrintCopyProtectEffectType.Undefined;
        public PrintCopyProtectBackgroundType Background { get; set; } = PrintCopyProtectBackgroundType.Undefined;
        public PrintCopyProtectColorType Color { get; set; } = PrintCopyProtectColorType.Undefined;
        public PrintCopyProtectTextSizeType TextSize { get; set; } = PrintCopyProtectTextSizeType.Undefined;
        public PrintCopyProtectCompositionType Composition { get; set; } = PrintCopyProtectCompositionType.Undefined;
        public PrintCopyProtectDensityType Density { get; set; } = PrintCopyProtectDensityType.Undefined;
        public PrintCopyProtectContrastType Contrast { get; set; } = PrintCopyProtectContrastType.Undefined;
    }

    public class SelectedPrintCopyProtectPasswordCopySetting
    {
        public PrintOnOffType Value { get; set; } = PrintOnOffType.Undefined;
        /// <summary>
        /// Password has no initializer and starts null, even while Value is Undefined.
        /// </summary>
        public string Password { get; set; }
    }

    /// <summary>
    /// The preset stamp of a copy protection pattern and the indexes of the user-registered stamps.
    /// </summary>
    public class SelectedPrintCopyProtectPresetStampSetting
    {
        public PrintCopyProtectPresetStampType Value { get; set; } = PrintCopyProtectPresetStampType.Undefined;
        /// <summary>
        /// This stays null until Parse finds at least one code outside the preset range. It also
        /// has a setter, so callers may set it directly.
        /// </summary>
        public int[] UserRegisteredStampIndex { get; set; }

        /// <summary>
        /// Takes the device's list of stamp codes: "1" to "8" are the preset stamps (the last one listed wins), every
        /// other code is the index of a user-registered stamp.
        /// </summary>
        public void Parse(IF.Common.PrintSettingNS.JimonPatternIndex source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // A null source throws above. Without a value list, Parse returns and leaves Value and
            // UserRegisteredStampIndex unchanged.
            if (source.JimonPatternIndexValueList == null || source.JimonPatternIndexValueList.Value == null)
            {
                return;
            }
            // The ArrayList collects the user-registered codes as boxed ints until the loop ends.
            ArrayList userRegisteredStampIndex = new ArrayList();
            foreach (string item in source.JimonPatternIndexValueList.Value)
            {
                // Null entries are skipped, but any other text goes to int.Parse. An empty or
                // non-numeric code therefore throws FormatException and stops the parse, and Value
                // may already have been changed by then.
                if (item == null)
                {
                    continue;
                }
                int code = int.Parse(item);
                // The range check is inclusive and uses the enum's first and last preset members.
                // For the codes "3", "12", "5", with 3 and 5 inside the range, Value is set to 3
                // and then to 5, and 12 goes to the user-registered list.
                if (code >= (int)PrintCopyProtectPresetStampType.InvalidCopy && code <= (int)PrintCopyProtectPresetStampType.IllegalCopy)
                {
                    Value = (PrintCopyProtectPresetStampType)code;
                }
                else
                {
                    userRegisteredStampIndex.Add(code);
                }
            }
            // When every code is a preset, or the list is empty, the index array is not touched
            // and keeps any earlier value; on a new instance that is null.
            if (userRegisteredStampIndex.Count > 0)
            {
                // ToArray(typeof(int)) gives an Array of int that the cast turns into int[]. This
                // works because only ints are added above, so the example gives {12}.
                UserRegisteredStampIndex = (int[])userRegisteredStampIndex.ToArray(typeof(int));
            }
        }
    }
}
