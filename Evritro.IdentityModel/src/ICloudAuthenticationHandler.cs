/*
 * Declares an async contract that turns each kind of credential into a string, plus a flags enum
 * of authentication flows.
 */
using System;
using System.Threading.Tasks;

namespace Evritro.IdentityModel
{
    public interface ICloudAuthenticationKeyProvider
    {
        Task<string> CardAsync(string card);
        Task<string> UsernameAndPinAsync(string username, string pin);
        Task<string> UserPrincipalNameAsync(string userPrincipalName);
        Task<string> EmailAndPinAsync(string email, string pin);
        Task<string> PinCodeAsync(string pinCode);
    }
    
    /// <summary>
    /// Each value is a distinct bit, so flows combine, e.g. Card | PinCode = 34.
    /// </summary>
    [Flags]
    public enum SupportedAuthenticationFlows
    {
        UsernameAndPassword = 1,
        Card = 2,
        UsernameAndPin = 4,
        UserPrincipalName = 8,
        OtpAuthorizationCode = 16,
        PinCode = 32,
        DeviceCode = 64,
    }
}
