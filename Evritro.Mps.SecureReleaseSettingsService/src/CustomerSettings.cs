/*
 * Declares a class that derives from the empty BaseCustomerSettings and adds no members.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class CustomerSettings : BaseCustomerSettings
{
}
