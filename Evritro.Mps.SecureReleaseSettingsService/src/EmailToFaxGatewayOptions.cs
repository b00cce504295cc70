/*
 * Declares a class with no members; instances carry no state and compare by reference.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class EmailToFaxGatewayOptions
{
}
