/*
 * Declares a class that adds nothing to BaseSecureReleaseSettings, which is itself empty.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class CustomerSecureReleaseSettings : BaseSecureReleaseSettings
{
}
