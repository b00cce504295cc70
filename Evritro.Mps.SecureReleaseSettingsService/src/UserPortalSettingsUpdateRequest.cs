/*
 * Declares a class with no members, so an instance carries no settings.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class UserPortalSettingsUpdateRequest
{
}
