/*
 * Exposes the addresses and settings that authentication code reads. Only the web address and the
 * session address can be set; the rest are read-only.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces
{
    public interface IAuthServiceEnvironment
    {
        string AuthenticationWebAddress { get; set; }
        string AuthSessionAddress { get; set; }
        string AuthenticationServiceAddress { get; }
        string AuthorizationServiceAddress { get; }
        bool UsePermissionsStore { get; }
        string DeviceAuthenticationBaseAddress { get; }
        string AuthenticationCallbackClientSecret { get; }
    }
}
