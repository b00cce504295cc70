/*
 * Wraps an OXPd quota ProxyConfiguration in a type that SerializerHelper's XML disk methods
 * accept.
 */
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using OXPd.Service.Quota;

namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Implementation
{
    public class QuotaProxyConfiguration : IEvritroSerializer
    {
        public ProxyConfiguration ProxyConfiguration;
    }
}
