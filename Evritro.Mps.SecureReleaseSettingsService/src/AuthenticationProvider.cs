/*
 * Declares a memberless enum; any instance holds zero unless cast from another number.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public enum AuthenticationProvider
{
}
