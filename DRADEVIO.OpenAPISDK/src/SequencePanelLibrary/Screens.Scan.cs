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
}
