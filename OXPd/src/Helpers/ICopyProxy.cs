/*
 * Declares copy job operations: options, validation, starting, releasing, cancelling, status, and
 * listing and deleting stored jobs. StartCopyJob and ReleaseCopyJob return a string, and
 * GetCopyJobStatus and CancelCopyJob take a string copyJobId.
 */
using OXPd.Service.Copy;

namespace OXPd.Helpers
{
    public interface ICopyProxy : IProxy
    {
        void CancelCopyJob(string uiContextId, string copyJobId);
        CopyOptionsProfile GetCopyOptionsProfile();
        CopyOptions GetDefaultCopyOptions();
        CopyJobStatus GetCopyJobStatus(string copyJobId);
        DeviceStatus GetDeviceStatus();
        /// <summary>
        /// The validate flag sits beside a separate ValidateCopyTicket call, so a ticket can be
        /// checked without starting a job.
        /// </summary>
        string StartCopyJob(string uiContextId, string serverContextId, CopyTicket copyTicket, bool validate);
        CopyTicketValidation ValidateCopyTicket(CopyTicket copyTicket);
        string ReleaseCopyJob(string uiContextId, string serverContextId, ReleaseCopyTicket releaseCopyTicket);
        void DeleteStoredCopyJob(string uiContextId, string copyJobId, string storeJobPassword);
        StoredCopyJob[] EnumerateStoredCopyJobs(string uiContextId);
        OXPd.Common.Binding[] GetSupportedCallbackBindings();
    }
}
