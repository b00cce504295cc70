namespace Evritro.IdentityModel
{
    /// <summary>
    /// Represents the authentication client options
    /// </summary>
    public class CloudAuthenticationClientOptions : AuthenticationClientOptions
    {
        /// <summary>
        /// Gets or sets the authentication key provider
        /// </summary>
        public ICloudAuthenticationKeyProvider KeyProvider { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to enable supporting authentication with raw card GUID
        /// </summary>
        public bool EnableRawCardAuthenticationSupport { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the member of supported/enabled authentication methods/flows
        /// </summary>
        public SupportedAuthenticationFlows SupportedAuthenticationFlows { get; set; } =
            SupportedAuthenticationFlows.Card |
            SupportedAuthenticationFlows.UsernameAndPin |
            SupportedAuthenticationFlows.UserPrincipalName |
            SupportedAuthenticationFlows.OtpAuthorizationCode |
            SupportedAuthenticationFlows.PinCode |
            SupportedAuthenticationFlows.DeviceCode;
    }
}
