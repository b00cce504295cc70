namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    /// <summary>
    /// Copies values between the MessageScan2_2Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
    }
}
