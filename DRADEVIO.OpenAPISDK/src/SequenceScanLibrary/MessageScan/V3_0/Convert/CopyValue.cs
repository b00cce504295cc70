namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// Copies values between the MessageScan3_0Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
    }
}
