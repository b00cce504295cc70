/*
 * Declares a class with no members, so an instance carries no data.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class ScanToFaxSettingsUpdateRequest
{
}
