using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// The language of the panel, as the device's language code gives it (Scan library); a code that is no member
    /// is INVALID.
    /// </summary>
    public enum PanelLanguage
    {
        INVALID = 0,
    }

    /// <summary>
    /// The kind of a panel screen of the Scan library (its screen type on the device).
    /// </summary>
    public enum PanelScreenType
    {
        PanelScan = 0,
        PanelBoxSetting = 1,
        TOPAUTH = 2,
        MESSAGE = 3,
        SELECT = 4,
        ENTRY = 5,
    }

    /// <summary>
    /// What on a screen caused the device to send the screen's data: the screen and the control.
    /// </summary>
    public class ScreenEventInfo
    {
        public ScreenEventInfo(string screenID, string controlID)
        {
            ScreenID = screenID;
            ControlID = controlID;
        }

        public string ScreenID { get; private set; }
        public string ControlID { get; private set; }
    }

    /// <summary>
    /// A panel screen that shows a message.
    /// </summary>
    public class MessageScreen : PanelScreen
    {
        public MessageScreen()
        {
            Type = PanelScreenType.MESSAGE;
        }

        public string Message { get; set; }
    }
}
