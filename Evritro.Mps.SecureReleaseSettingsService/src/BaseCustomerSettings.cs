/*
 * Declares an empty class that other settings classes can inherit from.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class BaseCustomerSettings
{
}
