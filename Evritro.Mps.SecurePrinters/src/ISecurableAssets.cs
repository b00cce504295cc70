using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static Evritro.Mps.SecurePrinters.DataAnnotations;

namespace Evritro.Mps.SecurePrinters
{
	public interface ISecurableAssets
	{
		Task<ICollection<AdminCredentialsSchema>> GetAdminCredentialsSchemas();
		
		/// <param name="assetIds">If specified, the query is based only on the
		/// specified assets</param>
		Task<ICollection<SecurableAsset>> GetSecurableAssets(
			[Required] Guid customerId,
			[FromQuery(Name = "assetId")]ICollection<Guid> assetIds = null);
		
		/// <param name="includeDetails">If specified, includes counts
		/// for Print Policies</param>
		Task<SecurePrintersSummary> GetSecurePrintersSummary(
			[Required] Guid customerId,
			bool includeDetails = false);
	}
}
