/*
 * Describes one component's name, version, OK or Error state, and any error text.
 */
namespace Evritro.Mps.SecurePrinters
{
    public class ComponentStatus
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public Status Status { get; set; }
        public string Error { get; set; }
    }
}
