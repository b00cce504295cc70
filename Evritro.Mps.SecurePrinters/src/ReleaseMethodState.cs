/*
 * Whether a release method is unsupported, supported but off, or on.
 */
namespace Evritro.Mps.SecurePrinters
{
	public enum ReleaseMethodState
	{
		Unsupported,
		Disabled,
		Enabled
	}
}
