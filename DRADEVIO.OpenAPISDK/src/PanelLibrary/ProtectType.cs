// Protection of a panel control as the panel library codes it.
namespace DRADEVIO.OpenAPISDK.PanelLibrary.Operation
{
    public enum ProtectType
    {
        NoProtect = 0,
        GrayedOut = 1,
        Protected = 2,
        Hidden = 3,
    }
}
