// The status of a request's result, which the function limitation notify event names (no member is used).
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// RequestStatus
    /// </summary>
    public enum RequestStatus
    {
    }
}
