using System;

namespace Evritro.Mps.SecurePrinters
{
	/// <summary>
	/// One row per network in a summary; NetworkId is null for assets with no network.
	/// </summary>
	public class NetworkSummary
	{
		public Guid? NetworkId { get; set; }

		public string NetworkName { get; set; }
		
		public int Count { get; set; }
	}
}
