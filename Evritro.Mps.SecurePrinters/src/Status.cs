/*
 * The health result used by ComponentStatus: OK or Error.
 */
namespace Evritro.Mps.SecurePrinters
{
    public enum Status
    {
        OK,
        Error
    }
}
