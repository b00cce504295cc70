/*
 * Calls the secure-printers service over Flurl, building most paths under Customers/{customerId}
 * from the request or an argument. Each public method passes its Flurl call to Send as a delegate,
 * where a FlurlHttpException is turned by ToErrorAsync into an Error before it leaves the class.
 * Methods that ignore the reply return a new, empty response object; the rest return the service's
 * JSON deserialized.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Evritro.Bases.Client;
using Evritro.Exceptions;
using Flurl;
using Flurl.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Evritro.Mps.SecurePrinters
{
	/// <summary>
	/// Flurl client of the secure-printers service; IHealth is served by the base. A failed call
	/// raises an EvritroException with the Error the service sent, else one of Errors.
	/// </summary>
	public class SecurePrinterService : ClientBase, ISecurePrinters, IHealth
	{
		public SecurePrinterService(IFlurlClient client, IConfiguration configuration = null, ILogger<SecurePrinterService> logger = null)
			: base(new ServiceDetails(Constants.ServiceName, Constants.ConfigKey, Constants.BaseUrl), client, configuration, logger)
		{
		}

		public async Task<PostSecurePrinterResponse> PostSecurePrinter(PostSecurePrinterRequest request)
		{
			// The Flurl response is awaited only so that errors surface, then dropped; the
			// returned object carries nothing from the service.
			await Send(() => Client.Request($"Customers/{request.CustomerId}/SecurePrinters").PostJsonAsync(request)).ConfigureAwait(false);
			return new PostSecurePrinterResponse();
		}

		public async Task<PostSecurePrinterResponse> PostSentry(PostSentryRequest request)
		{
			await Send(() => Client.Request($"Customers/{request.CustomerId}/Sentries").PostJsonAsync(request)).ConfigureAwait(false);
			return new PostSecurePrinterResponse();
		}

		/// <summary>
		/// NullValueHandling.Remove drops a null parameter from the query, so GetSecurePrinters(c)
		/// with no filters requests just Customers/c/SecurePrinters.
		/// </summary>
		public Task<IList<SecurePrinter>> GetSecurePrinters(Guid customerId, Guid? assetId = null, string printerCode = null)
		{
			return Send(() => Client.Request($"Customers/{customerId}/SecurePrinters")
				.SetQueryParam("assetId", assetId, NullValueHandling.Remove)
				.SetQueryParam("printerCode", printerCode, NullValueHandling.Remove)
				.GetJsonAsync<IList<SecurePrinter>>());
		}

		public async Task<DeleteSecurePrinterResponse> DeleteSecurePrinter(Guid customerId, Guid assetId)
		{
			await Send(() => Client.Request($"Customers/{customerId}/SecurePrinters/{assetId}").DeleteAsync()).ConfigureAwait(false);
			return new DeleteSecurePrinterResponse();
		}

		public Task<UpdateAdminCredentialsResponse> PostAdminCredentials(AdminCredentialsUpdate request)
		{
			return Send(() => Client.Request($"Customers/{request.CustomerId}/SecurePrinters/AdminCredentials")
				.PostJsonAsync(request).ReceiveJson<UpdateAdminCredentialsResponse>());
		}

		public Task<MobileReleaseMethodUpdateResponse> PostMobileRelease(MobileReleaseMethodUpdateRequest request)
		{
			return Send(() => Client.Request($"Customers/{request.CustomerId}/SecurePrinters/MobileRelease")
				.PostJsonAsync(request).ReceiveJson<MobileReleaseMethodUpdateResponse>());
		}

		public Task<SecureAssetsResetResponse> ResetSecuredAssets(SecureAssetsResetRequest request)
		{
			return Send(() => Client.Request($"Customers/{request.CustomerId}/SecurePrinters/Reset")
				.PostJsonAsync(request).ReceiveJson<SecureAssetsResetResponse>());
		}

		public Task<bool> RefreshModelWhitelist()
		{
			// PostAsync(null) sends no body; the service's reply is read as a bare JSON bool.
			return Send(() => Client.Request("ModelWhitelist/Refresh").PostAsync(null).ReceiveJson<bool>());
		}

		private async Task<T> Send<T>(Func<Task<T>> call)
		{
			try
			{
				return await call().ConfigureAwait(false);
			}
			catch (FlurlHttpException ex)
			{
				throw new EvritroException(await ToErrorAsync(ex).ConfigureAwait(false), innerException: ex);
			}
		}

		/// <summary>
		/// No response at all (refused, timed out) and a bare 503 count as the service being away.
		/// </summary>
		private async Task<Error> ToErrorAsync(FlurlHttpException ex)
		{
			ErrorDto dto = null;
			try
			{
				// Without a response there is no body to read; a body that is not JSON, or not
				// this shape, throws and is swallowed below, leaving dto null.
				dto = ex.Call.Response == null ? null : await ex.GetResponseJsonAsync<ErrorDto>().ConfigureAwait(false);
			}
			catch (Exception)
			{
				// Not an error body.
			}

			// The service's own error wins whenever it names a code, even on a 503; a blank or
			// missing ErrorCode falls through to the generic errors.
			if (!string.IsNullOrWhiteSpace(dto?.ErrorCode))
			{
				return new Error(dto.ErrorContext, dto.ErrorCode, dto.Status, dto.UserMessage, dto.AdminMessage, dto.Parameters);
			}

			// For example a 404 with an HTML page gives UnhandledException carrying the
			// exception's type name, while a 503 with no error code gives ServiceUnavailable for
			// this service.
			return ex.Call.Response == null || ex.StatusCode == (int)HttpStatusCode.ServiceUnavailable
				? Errors.ServiceUnavailable(ServiceDetails.ServiceName)
				: Errors.UnhandledException(ex.GetType().Name);
		}
	}
}
