namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library
{
    /// <summary>
    /// Creates this library's message objects by type name for the converters.
    /// </summary>
    public class Instance : CommonLibrary.MessageInstance
    {
    }
}
