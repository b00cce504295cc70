/*
 * Builds the service's API errors. Each public method picks a stable error code, an HTTP status, a
 * user-facing message and an admin-facing message. It passes them, with an optional anonymous
 * object of parameters, to the private Error helper, which adds the shared Context and constructs
 * the Error. Admin messages may hold {{Name}} placeholders that are named like properties of that
 * parameters object. For example, InvalidParameter("limit") carries Parameter = "limit" alongside
 * "{{Parameter}}".
 */
namespace Evritro.Mps.SecurePrinters
{
	using System;
	using System.Net;
	using Exceptions;

	[Localizable]
	public static class Errors
	{
		private const string ContactYourAdministrator = "If this problem persists, please contact your Administrator.";

		/// <summary>
		/// User text for failures that stop a print; GetByAssetIdNotFound returns it.
		/// </summary>
		private const string PrintFailedUserMessage = "Oops! Something went wrong. Unfortunately we couldn't print your document. If this problem persists, please contact your Administrator.";

		/// <summary>
		/// Default user text for temporary and unexpected failures.
		/// </summary>
		private const string GenericErrorUserMessage = "Oops! Something went wrong. If this problem persists, please contact your Administrator.";

		/// <summary>
		/// Every error built here carries this context, the same text as
		/// Constants.LegacyServiceName.
		/// </summary>
		public static string Context => "SecurePrinterService";

		/// <summary>
		/// 503 with the customer ID attached, for a temporary failure to fetch assets.
		/// </summary>
		public static Error GetAssetsFailed(Guid customerId)
		{
			return Error("GetAssetsFailed", HttpStatusCode.ServiceUnavailable, GenericErrorUserMessage,
				"Failed to get assets due to a temporary problem.", new { CustomerId = customerId });
		}

		/// <summary>
		/// 503 naming the downstream service that failed.
		/// </summary>
		public static Error ServiceUnavailable(string service)
		{
			return Error("ServiceUnavailable", HttpStatusCode.ServiceUnavailable, GenericErrorUserMessage,
				"The operation failed due to a temporary error. Please try again later.", new { Service = service });
		}

		/// <summary>
		/// 500 that records only the exception's name in its parameters.
		/// </summary>
		public static Error UnhandledException(string exceptionName)
		{
			return Error("UnhandledException", HttpStatusCode.InternalServerError, GenericErrorUserMessage,
				"The operation failed due to an unhandled exception.", new { ExceptionName = exceptionName });
		}

		/// <summary>
		/// 400 for a bad parameter; the name goes with the {{Parameter}} placeholder in the admin
		/// text.
		/// </summary>
		public static Error InvalidParameter(string parameter)
		{
			return Error("InvalidParameter", HttpStatusCode.BadRequest, GenericErrorUserMessage,
				"The operation failed due to an invalid {{Parameter}}.", new { Parameter = parameter });
		}

		/// <summary>
		/// 400 for a scanned code whose ID part is invalid; the three printer-code errors share one
		/// user message and differ only in their code and admin text.
		/// </summary>
		public static Error InvalidPrinterCodeAssetId(string printerCode)
		{
			return Error("InvalidPrinterCodeAssetId", HttpStatusCode.BadRequest,
				"The QR code you scanned was not recognized. Please try again or see your Administrator for assistance.",
				"The printer code contains an invalid ID.",
				new
				{
					PrinterCode = printerCode
				});
		}

		/// <summary>
		/// 400 for a scanned code whose address part is invalid.
		/// </summary>
		public static Error InvalidPrinterCodeAddress(string printerCode)
		{
			return Error("InvalidPrinterCodeAddress", HttpStatusCode.BadRequest,
				"The QR code you scanned was not recognized. Please try again or see your Administrator for assistance.",
				"The printer code contains an invalid address.",
				new
				{
					PrinterCode = printerCode
				});
		}

		/// <summary>
		/// 400 for a code whose prefix is invalid; PrinterCode lists the prefixes "id:" and "net:".
		/// </summary>
		public static Error InvalidPrinterCode(string printerCode)
		{
			return Error("InvalidPrinterCode", HttpStatusCode.BadRequest,
				"The QR code you scanned was not recognized. Please try again or see your Administrator for assistance.",
				"The printer code has an invalid prefix.",
				new
				{
					PrinterCode = printerCode
				});
		}

		/// <summary>
		/// 404 when no secure printer matches the scanned code; it keeps the QR user text and
		/// records both customer and code.
		/// </summary>
		public static Error GetByPrinterCodeNotFound(Guid customerId, string printerCode)
		{
			return Error("GetByPrinterCodeNotFound", HttpStatusCode.NotFound,
				"The QR code you scanned was not recognized. Please try again or see your Administrator for assistance.",
				"Unable to find a secure printer that matches this code.", new
				{
					CustomerId = customerId,
					PrinterCode = printerCode,
				});
		}

		/// <summary>
		/// 404 for a lookup by asset ID; the user sees the print-failed message.
		/// </summary>
		public static Error GetByAssetIdNotFound(Guid customerId, Guid assetId)
		{
			return Error("GetByAssetIdNotFound", HttpStatusCode.NotFound, PrintFailedUserMessage,
				"Unable to find a secure printer that matches this ID.", new
				{
					CustomerId = customerId,
					AssetId = assetId
				});
		}

		/// <summary>
		/// 404 whose admin text embeds both IDs as {{CustomerId}}:{{AssetId}}.
		/// </summary>
		public static Error DeleteSecurePrinterNotFound(Guid customerId, Guid assetId)
		{
			return Error("DeleteSecurePrinterNotFound", HttpStatusCode.NotFound,
				"Something went wrong.", "Secure printer {{CustomerId}}:{{AssetId}} not found.", new
				{
					CustomerId = customerId,
					AssetId = assetId
				});
		}

		/// <summary>
		/// 400 with no parameters object, so the helper receives null.
		/// </summary>
		public static Error GetSecurePrinterInvalidRequest()
		{
			return Error("GetSecurePrinterInvalidRequest", HttpStatusCode.BadRequest,
				"Something went wrong.", "Request to get the secure printer contains an invalid data.");
		}

		/// <summary>
		/// 400 naming the asset query parameter that failed validation.
		/// </summary>
		public static Error GetAssetsInvalidParameter(string parameter)
		{
			return Error("GetAssetsInvalidParameter", HttpStatusCode.BadRequest,
				"Something went wrong.",
				"Cannot retrieve assets as the parameter '{{Parameter}}' is invalid.",
				new
				{
					Parameter = parameter
				});
		}

		/// <summary>
		/// 400 naming the device profile summary parameter that failed validation.
		/// </summary>
		public static Error GetDeviceProfileAssetSummariesInvalidParameter(string parameter)
		{
			return Error("GetDeviceProfileAssetSummariesInvalidParameter", HttpStatusCode.BadRequest,
				"Something went wrong.",
				"Cannot retrieve device profile asset summaries as the parameter '{{Parameter}}' is invalid.",
				new
				{
					Parameter = parameter
				});
		}

		/// <summary>
		/// 400 when too many asset IDs are requested; for example, counts 60 and 50 fill
		/// {{AssetIdCount}} and {{MaxAssetIdCount}}.
		/// </summary>
		public static Error GetAssetsMaxAssetsExceed(int assetIdCount, int maxAssetIdCount)
		{
			return Error("GetAssetsMaxAssetsExceed", HttpStatusCode.BadRequest,
				"Something went wrong.",
				"The number of assets ({{AssetIdCount}}) exceeds the maximum ({{MaxAssetIdCount}})",
				new
				{
					AssetIdCount = assetIdCount,
					MaxAssetIdCount = maxAssetIdCount
				});
		}

		/// <summary>
		/// 404 carrying only the customer ID.
		/// </summary>
		public static Error CustomerNotFound(Guid customerId)
		{
			return Error("CustomerNotFound", HttpStatusCode.NotFound,
				"Something went wrong.", "Customer not found.", new
				{
					CustomerId = customerId
				});
		}

		/// <summary>
		/// 404 carrying both the customer ID and the asset ID.
		/// </summary>
		public static Error AssetNotFound(Guid customerId, Guid assetId)
		{
			return Error("AssetNotFound", HttpStatusCode.NotFound,
				"Something went wrong.", "Asset not found.", new
				{
					CustomerId = customerId,
					AssetId = assetId
				});
		}
		
		/// <summary>
		/// 503 with no parameters, for a system failure in a lookup by asset ID.
		/// </summary>
		public static Error GetSecurePrintersByAssetIdFailed()
		{
			return Error("GetSecurePrintersByAssetIdFailed", HttpStatusCode.ServiceUnavailable,
				"Something went wrong.",
				"The call to retrieve assets by asset id failed due to a system error.");
		}

		/// <summary>
		/// The single construction point for errors: it puts Context first and forwards the other
		/// arguments unchanged, and parameters defaults to null for errors without placeholders.
		/// </summary>
		private static Error Error(string errorCode,

								   HttpStatusCode httpStatusCode,

								   string userMessage,

								   string adminMessage,

								   object parameters = null)
		{
			return new Error(
				Context,
				errorCode,
				httpStatusCode,
				userMessage,
				adminMessage,
				parameters);
		}
	}
}
