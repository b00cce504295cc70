/*
 * Registration payload for a secure printer: credentials, release methods, finishing options and
 * provisioning state. The response type is empty.
 */
using System;

namespace Evritro.Mps.SecurePrinters
{
	public class PostSecurePrinterRequest
	{
		public Guid CustomerId { get; set; }

		public Guid AssetId { get; set; }

		public AdminCredentials AdminCredentials { get; set; }

		public ReleaseMethods ReleaseMethods { get; set; }

		public SupportedFinishingOptions SupportedFinishingOptions { get; set; }

		public ProvisioningStatus ProvisioningStatus { get; set; }

		public string ProvisioningOperationId { get; set; }

		public ProvisioningError ProvisioningError { get; set; }

        /// <summary>
        /// DeviceScoutId and CloudSecured are nullable, so a request may leave them out.
        /// </summary>
        public Guid? DeviceScoutId { get; set; }

        public bool? CloudSecured { get; set; }

        public string SecuredAssembly { get; set; }

        public string SecuredVersion { get; set; }

        public string DeploymentConnector { get; set; }
    }

	public class PostSecurePrinterResponse
	{}
}
