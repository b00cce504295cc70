// Protection of a panel control as the panel library codes it: the codes that the conversions back from the device read.
namespace DRADEVIO.OpenAPISDK.PanelLibrary.Operation
{
    public enum ProtectType
    {
        Hidden = 1,
        Protected = 2,
        GrayedOut = 3,
        NoProtect = 4,
    }
}
