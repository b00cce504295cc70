/*
 * Declares an empty class that serves as the base of CustomerSecureReleaseSettings.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class BaseSecureReleaseSettings
{
}
