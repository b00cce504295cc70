// The status codes a status information carries as numbers in text (TotalStatus, StatusErrorInfo.StatusID).
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// TotalStatus of a status information.
    /// </summary>
    public enum TotalStatusEnum
    {
        OK = 1,
    }

    /// <summary>
    /// StatusID of a status error information.
    /// </summary>
    public enum StatusErrorInfoID
    {
        NACK = 1,
    }
}
