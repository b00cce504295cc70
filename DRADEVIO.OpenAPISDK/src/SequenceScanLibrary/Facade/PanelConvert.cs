/*
 * Translates between the Panel library's screen and input-value types and the interface types
 * carried in device messages, in both directions. A screen keeps its ID, and its type travels as
 * the enum's integer written as decimal text. Custom values go through the GeneralBrowser
 * library's converter. Control values become one string list per control. The methods keep no
 * state, and each To method has an inverse that restores well-formed input.
 */
using System.Linq;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// Converts the Panel library's screens and input values to the interface's screen, value lists and custom value,
    /// and back. The custom value is the GeneralBrowser library's conversion (one value list per input control: its
    /// ID, then its values); the control values use the same lists.
    /// </summary>
    public static class PanelConvert
    {
        public static Screen ToScreen(PanelScreen source)
        {
            Screen target = new Screen();
            target.ID = source.ID;
            // The enum is written as its integer, so a type whose value is 100 becomes "100", the
            // form that ToPanelScreen parses back.
            target.Type = ((int)source.Type).ToString();
            return target;
        }

        public static PanelScreen ToPanelScreen(Screen source)
        {
            PanelScreen target = new PanelScreen();
            target.ID = source.ID;
            int type;
            // A null or non-numeric Type leaves the default enum value instead of throwing. Any
            // integer that parses is cast through, whether or not the enum defines it.
            if (int.TryParse(source.Type, out type))
            {
                target.Type = (PanelScreenType)type;
            }
            return target;
        }

        public static CustomValue ToCustomValue(PanelScreenValue source)
        {
            return SequenceGeneralBrowserLibrary.Facade.PanelConvert.ToCustomValue(source);
        }

        public static PanelScreenValue ToPanelScreenValue(CustomValue source)
        {
            return SequenceGeneralBrowserLibrary.Facade.PanelConvert.ToPanelScreenValue(source);
        }

        public static ValueListList ToValueListList(InputControlValueCollection source)
        {
            ValueListList target = new ValueListList();
            // Each control gives one list with its ID first. For example, ID "c1" with values "a"
            // and "b" gives "c1", "a", "b", and a control whose Values is null gives a list
            // holding only "c1".
            target.ValueList = source
                .Select(control => new ValueList { Value = new[] { control.ControlID }.Concat(control.Values ?? new string[0]).ToArray() })
                .ToArray();
            return target;
        }

        public static InputControlValueCollection ToInputControlValueCollection(ValueListList source)
        {
            InputControlValueCollection target = new InputControlValueCollection();
            if (source.ValueList != null)
            {
                foreach (ValueList valueList in source.ValueList)
                {
                    // Null or empty lists are skipped because they hold no ID. Element 0 becomes
                    // the control ID and the rest become its values, so a list of only "c1" gives
                    // control "c1" with an empty value array, not a null one.
                    if (valueList != null && valueList.Value != null && valueList.Value.Length > 0)
                    {
                        target.Add(new InputControlValue(valueList.Value[0], valueList.Value.Skip(1).ToArray()));
                    }
                }
            }
            return target;
        }
    }
}
