/*
 * The recognized printer-code prefixes; Prefixes holds the same two values as IdPrefix and
 * NetPrefix.
 */
namespace Evritro.Mps.SecurePrinters
{
	public class PrinterCode
	{
		public static readonly string[] Prefixes =
		{
			"id:",
			"net:"
		};

		public const string NetPrefix = "net:";
		
		public const string IdPrefix = "id:";
	}
}
