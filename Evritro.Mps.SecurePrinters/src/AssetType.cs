/*
 * The two asset kinds a SecurePrinterChangedEvent can carry: printers and Sentry devices.
 */
namespace Evritro.Mps.SecurePrinters
{
	public enum AssetType
	{
		Printer,
		Sentry
	}
}
