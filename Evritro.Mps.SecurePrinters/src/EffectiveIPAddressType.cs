/*
 * Which address family a secure printer uses, or Unknown.
 */
namespace Evritro.Mps.SecurePrinters
{
    public enum EffectiveIPAddressType
    {
        Unknown,
        IPv4,
        IPv6,
    }
}
