namespace Evritro.MpsClientMfpLibCommons.Commons.Web.Interface
{
    /// <summary>
    /// The public gateway in front of the web apps, when there is one.
    /// </summary>
    public interface IGatewayEnvironment
    {
        /// <summary>
        /// Address devices are redirected to for sign-in; empty when there is no gateway.
        /// </summary>
        string Gatewayurl { get; }

        /// <summary>
        /// Long polling timeout in seconds the gateway allows; null keeps the default.
        /// </summary>
        int? GatewayLongPollingTimeout { get; }
    }
}
