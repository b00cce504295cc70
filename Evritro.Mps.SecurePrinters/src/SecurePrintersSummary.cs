/*
 * Counts of a customer's securable and secured assets, broken down by enabled release method,
 * provisioning errors, network and release type.
 */
using System.Collections.Generic;

namespace Evritro.Mps.SecurePrinters
{
	public class SecurePrintersSummary
	{
		public int TotalSecurableAssetCount { get; set; }
		
		public int TotalCount { get; set; }

		public int MobileEnabledCount { get; set; }

		public int CardEnabledCount { get; set; }

		public int UsernameEnabledCount { get; set; }
		
		public int Sr25EnabledCount { get; set; }

		public int CardOrUserEnabledCount { get; set; }

		public int ProvisioningStatusErrorCount { get; set; }

		public IDictionary<int, int> EnabledReleaseTypeCounts { get; set; }

		public ICollection<NetworkSummary> NetworkSummaries { get; set; }
	}
}
