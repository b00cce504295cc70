/*
 * A bulk request to turn mobile release on or off for a customer's assets, and a response listing
 * the asset IDs that failed.
 */
using System;
using System.Collections.Generic;

namespace Evritro.Mps.SecurePrinters
{
	public class MobileReleaseMethodUpdateRequest
	{
		[DataAnnotations.Required]
		public Guid CustomerId { get; set; }

		[DataAnnotations.Required]
		// ReSharper disable once CollectionNeverUpdated.Global
		public ICollection<Guid> AssetIds { get; set; }

		[DataAnnotations.Required]
		public bool Enabled { get; set; }
	}

	public class MobileReleaseMethodUpdateResponse
	{
		/// <summary>
		/// Get-only; the constructor sets it once.
		/// </summary>
		public ICollection<Guid> FailedItems { get; }
		public MobileReleaseMethodUpdateResponse(ICollection<Guid> failedItems)
		{
			FailedItems = failedItems;
		}
	}
}
