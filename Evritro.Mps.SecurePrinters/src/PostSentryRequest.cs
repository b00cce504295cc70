/*
 * Registration payload for a Sentry device. Unlike PostSecurePrinterRequest, it carries an Address
 * and has no scout or secured-deployment fields.
 */
using System;

namespace Evritro.Mps.SecurePrinters
{
	public class PostSentryRequest
	{
		public Guid CustomerId { get; set; }

		public Guid AssetId { get; set; }

		public string Address { get; set; }

		public AdminCredentials AdminCredentials { get; set; }

		public ReleaseMethods ReleaseMethods { get; set; }

		public SupportedFinishingOptions SupportedFinishingOptions { get; set; }

		public ProvisioningStatus ProvisioningStatus { get; set; }

		public string ProvisioningOperationId { get; set; }

		public ProvisioningError ProvisioningError { get; set; }
	}
}
