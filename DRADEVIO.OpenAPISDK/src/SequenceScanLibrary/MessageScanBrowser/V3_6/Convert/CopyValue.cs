namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    /// <summary>
    /// Copies values between the MessageScanBrowser3_6Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
    }
}
