/*
 * The stored view of a secure printer for one customer. It combines addressing, SNMP settings,
 * admin credentials, release methods, finishing options, provisioning state and deployment fields.
 */
using System;

namespace Evritro.Mps.SecurePrinters
{
	public class SecurePrinter
	{
		public Guid CustomerId { get; set; }

		public Guid AssetId { get; set; }

		public string Address { get; set; }

		public string HostName { get; set; }

		public string IPv4Address { get; set; }

		public string IPv6Address { get; set; }

		// Indicates the IP Address type this SpcureObject uses. It can be IPv4 / IPv6 / Unknown
		public EffectiveIPAddressType EffectiveIPAddressType { get; set; }

		public string MacAddress { get; set; }

		/// <summary>
		/// SnmpConfigurationGuid and SnmpPort below are nullable and may be absent.
		/// </summary>
		public string SnmpCommunity { get; set; }

		public Guid? SnmpConfigurationGuid { get; set; }

		public int? SnmpPort { get; set; }

		/// <summary>
		/// Holds actual credential values, unlike the status-only view on SecurableAsset.
		/// </summary>
		public AdminCredentials AdminCredentials { get; set; }

		public ReleaseMethods ReleaseMethods { get; set; }

		public SupportedFinishingOptions SupportedFinishingOptions { get; set; }

		public ProvisioningStatus ProvisioningStatus { get; set; }

		public ProvisioningError ProvisioningError { get; set; }

		public string ProvisioningOperationId { get; set; }

        public Guid? DeviceScoutId { get; set; }

        public bool? CloudSecured { get; set; }

        public string SecuredAssembly { get; set; }

        public string SecuredVersion { get; set; }

        public string DeploymentConnector { get; set; }
    }
}
