// Stand-in for the Toshiba device SDK: the client of one printer's scan, eventing and device services.
using System.Collections.Generic;
using Toshiba.Sdk.Model;
using Toshiba.Sdk.ScanService;

namespace Toshiba.Sdk.Interfaces
{
    public interface IToshibaSdkService
    {
        /// <summary>
        /// Targets the printer at <paramref name="ipAddress"/>; the printer reports the events of
        /// started scan jobs to <paramref name="engineEndpointUrl"/>.
        /// </summary>
        void SetPrinterConfig(string ipAddress, string engineEndpointUrl);

        void OpenScannerServiceTypeClient();

        void CloseScannerServiceTypeClient();

        void OpenEventSourceClient();

        void CloseEventSourceClient();

        void OpenSubscriptionManagerClient();

        ScannerConfigurationType GetScanCapabilities();

        /// <summary>
        /// <paramref name="scanConfiguration"/> is the scan configuration JSON; the members of its
        /// "ScanAttributes" object (or of the root object without one) are the scan options.
        /// </summary>
        ValidatedScanTicketResponse ValidateScanTicket(string scanConfiguration);

        /// <summary>
        /// Needs the scanner and event source clients open.
        /// </summary>
        ScanResponse StartScanJob(string scanConfiguration);

        /// <summary>
        /// Returns every image of the job started last, then ends that job's event subscription.
        /// </summary>
        List<byte[]> RetrieveScannedFile();

        void OpenSession(string ipAddress);

        void CloseSession();

        string GetSerialNumber(string userName, string password);

        string GetEwbUrl(string userName, string password);

        void ChangeEwbUrl(string url, string userName, string password);

        void MdsLogout();
    }
}
