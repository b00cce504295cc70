namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Copies values between the MessageScan2_1Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
    }
}
