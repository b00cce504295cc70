/*
 * Declares reading and writing a ProxyConfiguration, and fetching permissions and sign-in methods
 * for a given language code.
 */
using OXPd.Service.Authorization;

namespace OXPd.Helpers
{
    public interface IAuthorizationProxy : IProxy
    {
        void SetConfiguration(ProxyConfiguration proxyConfiguration);
        ProxyConfiguration GetConfiguration();

        Permission[] GetPermissions(string languageCode);
        SignInMethod[] GetSignInMethods(string languageCode);

        OXPd.Common.Binding[] GetSupportedAgentBindings();
    }
}
