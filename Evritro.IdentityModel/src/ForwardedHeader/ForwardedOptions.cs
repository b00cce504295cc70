namespace Evritro.IdentityModel.ForwardedHeader
{
    public class ForwardedOptions
    {
        /// <summary>
        /// Most forwarder entries a Forwarded value may hold; null for no limit.
        /// </summary>
        public int? ForwardLimit { get; set; } = 1;
    }
}
