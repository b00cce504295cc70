/*
 * Outcome of a device-code authorization; Approved is the default value 0.
 */
namespace Evritro.IdentityModel.Events
{
    public enum DeviceCodeAuthorizationResult
    {
        Approved,
        Declined
    }
}
