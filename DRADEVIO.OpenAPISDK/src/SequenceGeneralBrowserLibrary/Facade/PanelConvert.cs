using System.Linq;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// Converts the Panel library's screens to the interface's screen and custom value, and back.
    /// </summary>
    public static class PanelConvert
    {
        /// <summary>
        /// The screen of a panel dialog: its ID.
        /// </summary>
        public static Screen ToScreen(PanelDialog source)
        {
            Screen target = new Screen();
            target.ID = source.ID;
            return target;
        }

        /// <summary>
        /// The custom value of a panel screen's values: the screen's ID, and one value list per input control that
        /// holds the control's ID followed by its values.
        /// </summary>
        public static CustomValue ToCustomValue(PanelScreenValue source)
        {
            CustomValue target = new CustomValue();
            target.ID = source.ScreenID;
            target.ValueListList = new ValueListList();
            target.ValueListList.ValueList = source.InputControlValues
                .Select(control => new ValueList { Value = new[] { control.ControlID }.Concat(control.Values ?? new string[0]).ToArray() })
                .ToArray();
            return target;
        }

        /// <summary>
        /// The panel screen's values of a custom value.
        /// </summary>
        public static PanelScreenValue ToPanelScreenValue(CustomValue source)
        {
            PanelScreenValue target = new PanelScreenValue();
            target.ScreenID = source.ID;
            if (source.ValueListList != null && source.ValueListList.ValueList != null)
            {
                foreach (ValueList valueList in source.ValueListList.ValueList)
                {
                    if (valueList != null && valueList.Value != null && valueList.Value.Length > 0)
                    {
                        target.InputControlValues.Add(new InputControlValue(valueList.Value[0], valueList.Value.Skip(1).ToArray()));
                    }
                }
            }
            return target;
        }
    }
}
