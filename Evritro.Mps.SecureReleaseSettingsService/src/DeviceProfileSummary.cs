/*
 * A device profile plus the number of assets assigned to it.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class DeviceProfileSummary : DeviceProfile
{
    public int AssignedAssetCount { get; set; }
}
