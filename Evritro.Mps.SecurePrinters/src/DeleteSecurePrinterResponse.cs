/*
 * Empty response body returned after a secure printer is deleted.
 */
namespace Evritro.Mps.SecurePrinters
{
	public class DeleteSecurePrinterResponse
	{}
}
