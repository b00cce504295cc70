// The parameter of a change-panel-screen request, which the change-panel-screen facade names (no member is used).
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// ChangePanelScreenParam
    /// </summary>
    public class ChangePanelScreenParam
    {
    }
}
