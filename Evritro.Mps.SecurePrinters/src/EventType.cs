/*
 * The kinds of change a SecurePrinterChangedEvent reports, including admin credential updates.
 */
namespace Evritro.Mps.SecurePrinters
{
	public enum EventType
	{
		Created,
		Updated,
		Deleted,
		AdminCredentialsUpdated
	}
}
