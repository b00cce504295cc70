/*
 * Support flags for copies, duplex and mono, each nullable.
 */
namespace Evritro.Mps.SecurePrinters
{
	public class SupportedFinishingOptions
	{
		public bool? Copies { get; set; }

		public bool? Duplex { get; set; }

		public bool? Mono { get; set; }
	}
}
