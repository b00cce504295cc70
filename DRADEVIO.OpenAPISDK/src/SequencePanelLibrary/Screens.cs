// The Panel library's screens that the sequence libraries show on the device's panel (082, and 034 through the scan
// library): a panel screen (by its ID), the panel dialog, the values a panel screen's input controls hold, and the
// device's application menus.
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// The values an input control of a panel screen holds, under the control's ID.
    /// </summary>
    public class InputControlValue
    {
        public InputControlValue(string controlID, string[] values)
        {
            ControlID = controlID;
            Values = values;
        }

        public string ControlID { get; set; }

        public string[] Values { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// The input control values of a panel screen.
    /// </summary>
    public class InputControlValueCollection : List<InputControlValue>
    {
    }
}

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// A screen of the device's panel, known by its ID.
    /// </summary>
    public class PanelScreen
    {
        public string ID { get; set; }

        public PanelScreenType Type { get; set; }
    }

    /// <summary>
    /// The panel dialog an application shows on the device's panel.
    /// </summary>
    public class PanelDialog : PanelScreen
    {
    }

    /// <summary>
    /// The values of a panel screen: the screen's ID and the values of its input controls.
    /// </summary>
    public class PanelScreenValue
    {
        private readonly InputControlValueCollection m_InputControlValues = new InputControlValueCollection();

        public PanelScreenValue()
        {
        }

        public PanelScreenValue(string screenID)
        {
            ScreenID = screenID;
        }

        public string ScreenID { get; set; }

        public InputControlValueCollection InputControlValues
        {
            get { return m_InputControlValues; }
        }
    }

    /// <summary>
    /// The menu screen of the device that a change to the MFP function screen opens.
    /// </summary>
    public enum ApplicationMenuScreenType
    {
        MobileApplicationMenu = 0,
    }
}
