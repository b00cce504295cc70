/*
 * A bulk request to reset a customer's secured assets, and a response listing the asset IDs whose
 * reset failed.
 */
using System;
using System.Collections.Generic;

namespace Evritro.Mps.SecurePrinters
{
	public class SecureAssetsResetRequest
	{
		[DataAnnotations.Required]
		public Guid CustomerId { get; set; }

		[DataAnnotations.Required]
		// ReSharper disable once CollectionNeverUpdated.Global
		public ICollection<Guid> AssetIds { get; set; }
	}

	public class SecureAssetsResetResponse
	{
		/// <summary>
		/// Set only through the constructor.
		/// </summary>
		public ICollection<Guid> FailedItems { get; }

		public SecureAssetsResetResponse(ICollection<Guid> failedItems)
		{
			FailedItems = failedItems;
		}
	}
}
