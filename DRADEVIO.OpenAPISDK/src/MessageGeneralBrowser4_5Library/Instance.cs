namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library
{
    /// <summary>
    /// Creates this library's message objects by type name for the converters.
    /// </summary>
    public class Instance : CommonLibrary.MessageInstance
    {
    }
}
