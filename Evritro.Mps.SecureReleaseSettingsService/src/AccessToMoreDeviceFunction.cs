/*
 * Declares an enum with no named members, so its only default value is zero.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public enum AccessToMoreDeviceFunction
{
}
