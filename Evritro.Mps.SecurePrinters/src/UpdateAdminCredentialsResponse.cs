/*
 * The result of a bulk admin-credentials update: a collection of errors, each pairing an asset ID
 * with one of the string codes in Codes.
 */
using System;
using System.Collections.Generic;

namespace Evritro.Mps.SecurePrinters
{
	public class UpdateAdminCredentialsResponse
	{
		public ICollection<Error> Errors { get; }

		public UpdateAdminCredentialsResponse(ICollection<Error> errors)
		{
			Errors = errors;
		}

		public class Error
		{
			public Guid AssetId { get; }

			public string Code { get; }

			/// <summary>
			/// Tells Json.NET to deserialize through this constructor, because the properties are
			/// get-only.
			/// </summary>
			[Newtonsoft.Json.JsonConstructor]
			public Error(Guid assetId, string code)
			{
				AssetId = assetId;
				Code = code;
			}

			/// <summary>
			/// Leaves AssetId as Guid.Empty and Code as null.
			/// </summary>
			public Error()
			{
			}

			public static class Codes
			{
				public const string AssetNotFound = "AssetNotFound";

				public const string AssetHasNullAddress = "AssetHasNullAddress";

				public const string AdminCredentialsSchemaUnknown = "AdminCredentialsSchemaUnknown";

				public const string SecurePrinterUpdateContention = "SecurePrinterUpdateContention";
			}
		}
	}
}
