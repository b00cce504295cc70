namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS
{
    /// <summary>The values of ResultStatus.ResultStatusInfo (the raw print result), as in the common library's result status.</summary>
    public enum ResultStatusInfo
    {
        SUCCESS = 1
    }
}
