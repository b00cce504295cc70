/*
 * Combines the settings, device-profile and health contracts into one interface with no members of
 * its own.
 */
namespace Evritro.Mps.SecureReleaseSettingsService.Interfaces;

public interface ISecureReleaseSettingsService : ISettings, IDeviceProfile, IHealth
{
}
