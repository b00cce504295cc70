/*
 * Declares an enum with no named members; a default instance holds zero.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public enum DeviceLoginOption
{
}
