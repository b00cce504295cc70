namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    /// <summary>
    /// Copies values between the MessageScan4_6Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
    }
}
