/*
 * Declares scan operations in three generations that exist side by side: the original calls, and
 * the 2 and 3 variants, each with its own options, profile and ticket types. Basic profiles and
 * defaults depend on a TransmissionMode, and file options depend on the file type and color mode.
 * The start calls return a string, and the status and cancel calls take a string scanJobId.
 */
using OXPd.Service.Scan;

namespace OXPd.Helpers
{
    public interface IScanProxy : IProxy
    {
        void CancelScanJob(string uiContextId, string scanJobId);
        BasicOptionsProfile GetBasicOptionsProfile(TransmissionMode transmissionMode);
        BasicOptions GetDefaultBasicOptions(TransmissionMode transmissionMode);
        FileOptions GetDefaultFileOptions(FileType fileType, ColorMode colorMode);
        FileOptionsProfile GetFileOptionsProfile(FileType fileType, ColorMode colorMode);
        ScanJobStatus GetScanJobStatus(string scanJobId);
        ScannerStatus GetScannerStatus();
        TransmissionModeProfile GetTransmissionModeProfile();
        string StartScanJob(string uiContextId, string serverContextId, ScanTicket scanTicket);
        ScanTicketValidation ValidateScanTicket(ScanTicket scanTicket);

        // v2 - new
        BasicOptionsProfile2 GetBasicOptionsProfile2(TransmissionMode transmissionMode);
        BasicOptions2 GetDefaultBasicOptions2(TransmissionMode transmissionMode);
        string StartScanJob2(string uiContextId, string serverContextId, ScanTicket2 scanTicket);
        /// <summary>
        /// Returns the same ScanTicketValidation type as the first version, while version 3 has its
        /// own ScanTicket3Validation.
        /// </summary>
        ScanTicketValidation ValidateScanTicket2(ScanTicket2 scanTicket);
        /// <summary>
        /// Remote start variants exist only for versions 2 and 3.
        /// </summary>
        string StartRemoteScanJob2(string uiContextId, string serverContextId, ScanTicket2 scanTicket);

        // v3 - new
        BasicOptionsProfile3 GetBasicOptionsProfile3(TransmissionMode transmissionMode);
        BasicOptions3 GetDefaultBasicOptions3(TransmissionMode transmissionMode);
        string StartScanJob3(string uiContextId, string serverContextId, ScanTicket3 scanTicket);
        ScanTicket3Validation ValidateScanTicket3(ScanTicket3 scanTicket);
        string StartRemoteScanJob3(string uiContextId, string serverContextId, ScanTicket3 scanTicket);

        OXPd.Common.Binding[] GetSupportedCallbackBindings();
    }
}
