/*
 * Declares getting and setting the quota ProxyConfiguration, and listing the supported agent
 * bindings.
 */
using OXPd.Service.Quota;

namespace OXPd.Helpers
{
    public interface IQuotaProxy : IProxy
    {
        void SetConfiguration(ProxyConfiguration proxyConfiguration);
        ProxyConfiguration GetConfiguration();
        OXPd.Common.Binding[] GetSupportedAgentBindings();
    }
}
