namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS
{
    /// <summary>
    /// ResultStatusInfo of a result status, as a number in text.
    /// </summary>
    public enum ResultStatusInfo
    {
        SUCCESS = 1,
    }
}
