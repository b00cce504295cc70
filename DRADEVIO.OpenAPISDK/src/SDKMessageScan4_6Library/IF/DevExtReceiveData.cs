namespace DRADEVIO.OpenAPISDK.SDKMessageScan4_6Library.IF
{
    /// <summary>
    /// Request message data handed with a Scan 4.6 device event.
    /// </summary>
    public class DevExtReceiveData
    {
    }
}
