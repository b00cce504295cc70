namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// The states a printer reports for a job (JobStatusNotifyReport.Status, the report's configuration status as the
    /// device sends it): the job was made, it failed, it ended.
    /// </summary>
    public static class JobStatusType
    {
        public const string NOTIFY_CREATE = "NOTIFY_CREATE";

        public const string NOTIFY_ERROR = "NOTIFY_ERROR";

        public const string NOTIFY_END = "NOTIFY_END";
    }
}
