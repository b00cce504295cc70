/*
 * The main secure printers API. It registers printers and Sentry devices, and it queries a
 * customer's printers with an optional asset ID or printer code. It also deletes printers, updates
 * admin credentials and mobile release in bulk, resets secured assets, and reloads the model
 * whitelist with a bool result.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Evritro.Mps.SecurePrinters
{
	public interface ISecurePrinters
	{
		Task<PostSecurePrinterResponse> PostSecurePrinter([DataAnnotations.Required]PostSecurePrinterRequest request);
		
		Task<PostSecurePrinterResponse> PostSentry([DataAnnotations.Required]PostSentryRequest request);

		Task<IList<SecurePrinter>> GetSecurePrinters(
			[DataAnnotations.Required] Guid customerId,
			Guid? assetId = null,
			string printerCode = null);

		Task<DeleteSecurePrinterResponse> DeleteSecurePrinter(
			[DataAnnotations.Required] Guid customerId,
			[DataAnnotations.Required] Guid assetId);

		Task<UpdateAdminCredentialsResponse> PostAdminCredentials(AdminCredentialsUpdate request);
		
		Task<MobileReleaseMethodUpdateResponse> PostMobileRelease(MobileReleaseMethodUpdateRequest request);

		Task<SecureAssetsResetResponse> ResetSecuredAssets(SecureAssetsResetRequest request);

		Task<bool> RefreshModelWhitelist();
	}
}
