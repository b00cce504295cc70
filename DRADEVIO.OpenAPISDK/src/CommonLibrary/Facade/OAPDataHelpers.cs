// The common library's data conversion and XML helpers that the GeneralBrowser library's function limitation
// requests name (no member of either is used).
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Data conversions of the device's values.
    /// </summary>
    public static class OAPDataConvert
    {
    }

    /// <summary>
    /// XML helpers of the device's messages.
    /// </summary>
    public static class OAPXMLHelper
    {
    }
}
