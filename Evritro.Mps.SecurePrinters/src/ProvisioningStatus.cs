/*
 * The provisioning state of an asset, including a failed Error state.
 */
namespace Evritro.Mps.SecurePrinters
{
	public enum ProvisioningStatus
	{
		NotProvisioned,
		Error,
		Provisioned,
		Provisioning
	}
}
