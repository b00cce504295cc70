// The Panel library's box setting that the GeneralBrowser sequence library's server (082) keeps in a session's data.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
    /// <summary>
    /// The box setting of a session (GeneralBrowserServer's GetBoxSetting, SetBoxSetting).
    /// </summary>
    public class BoxSetting
    {
    }
}
