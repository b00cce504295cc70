/*
 * Declares an empty class with no state; instances compare by reference.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class OpenIdConnectionConfigurationOverride
{
}
