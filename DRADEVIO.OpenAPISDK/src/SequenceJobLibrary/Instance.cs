namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    /// <summary>
    /// Creates this library's IF objects by type name for the converters.
    /// </summary>
    public class Instance : CommonLibrary.MessageInstance
    {
    }
}
