// Stand-in for the Toshiba device SDK: the printer's device-management service contract.
using System.ServiceModel;

namespace Toshiba.Sdk.DeviceService
{
    /// <summary>
    /// Operations that take an admin login fault when the printer rejects it.
    /// </summary>
    [ServiceContract(Namespace = "urn:Toshiba.Sdk.DeviceService")]
    public interface DeviceServicePortType
    {
        [OperationContract]
        string GetSerialNumber(string userName, string password);

        /// <summary>
        /// The boot-up URL of the embedded web browser.
        /// </summary>
        [OperationContract]
        string GetEwbUrl(string userName, string password);

        [OperationContract]
        void SetEwbUrl(string url, string userName, string password);

        /// <summary>
        /// Logs out the user signed in at the panel.
        /// </summary>
        [OperationContract]
        void MdsLogout();
    }
}
