/*
 * A read model for an asset that can be secured. It holds network and address data, the QR printer
 * code, and the admin credential status and schema name. Release methods appear both as a
 * ReleaseMethods object and as separate per-method fields. It also carries provisioning state,
 * inventory and location details, deployment fields and the device profile.
 */
using System;

namespace Evritro.Mps.SecurePrinters
{
	public class SecurableAsset
	{
		public Guid AssetId { get; set; }

		public Guid? NetworkId { get; set; }

		public string NetworkName { get; set; }

		public string Address { get; set; }

		public string HostName { get; set; }

		public string IPv4Address { get; set; }

		public string IPv6Address { get; set; }

		// This is the Code that would appear in a QR code that could be scanned
		// to automatically perform releases by the Mobile App. It is equivalent
		// to the asset ID (GUID) unless the asset has an IP address.
		public string PrinterCode { get; set; }

		/// <summary>
		/// Status only: it says whether values are defaults and holds no passwords.
		/// </summary>
		public AdminCredentialsStatus AdminCredentialsStatus { get; set; }
		
		/// <summary>
		/// Matches the Name of an AdminCredentialsSchema, which is that schema's key.
		/// </summary>
		public string AdminCredentialsSchemaName { get; set; }

		public ReleaseMethods ReleaseMethods { get; set; }

		/// <summary>
		/// These fields repeat the ReleaseMethods states, and nothing in this class keeps the two
		/// in step.
		/// </summary>
		public ReleaseMethodState MobileReleaseMethod { get; set; }

		public ReleaseMethodState CardReleaseMethod { get; set; }

		public ReleaseMethodState UsernameReleaseMethod { get; set; }

		public ReleaseMethodState Sr25ReleaseMethod { get; set; }

		public ReleaseMethodState CACReleaseMethod { get; set; }

		public ProvisioningStatus ProvisioningStatus { get; set; }

		/// <summary>
		/// The top-level ProvisioningError type, not ProvisioningErrors.ProvisioningError.
		/// </summary>
		public ProvisioningError ProvisioningError { get; set; }

		public string ProvisioningOperationId { get; set; }

		public bool? IsInService { get; set; }

		public string ManufacturerName { get; set; }

		public string ManufacturerDisplayName { get; set; }

		public string ModelName { get; set; }

		public string SerialNumber { get; set; }

		public string MacAddress { get; set; }

		/// <summary>
		/// Kept as a string, and no date format is enforced here.
		/// </summary>
		public string FirstDiscoveredDate { get; set; }

		public string FirmwareVersion { get; set; }

		/// <summary>
		/// A numeric type code, with DeviceTypeText alongside it.
		/// </summary>
		public int? DeviceType { get; set; }

		public string DeviceTypeText { get; set; }

		public string BusinessDepartment { get; set; }

		public string Region { get; set; }

		public string Site { get; set; }

		public string Building { get; set; }

		public string Floor { get; set; }

		public string Area { get; set; }

		public string MappingBook { get; set; }

		public string MappingPage { get; set; }

		public string MappingGridX { get; set; }

		public string MappingGridY { get; set; }

		public string DeviceLocation { get; set; }

        public Guid? DeviceScoutId { get; set; }

        public bool? CloudSecured { get; set; }

        public string SecuredAssembly { get; set; }

        public string SecuredVersion { get; set; }

        public string DeploymentConnector { get; set; }

        public string DeviceProfileName { get; set; }

        public Guid? DeviceProfileId { get; set; }
    }
}
