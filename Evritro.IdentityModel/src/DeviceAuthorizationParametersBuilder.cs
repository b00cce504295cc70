using System;
using System.Collections.Generic;
using IdentityModel.Client;
using Evritro.IdentityModel.ForwardedHeader;

namespace Evritro.IdentityModel
{
    public class DeviceAuthorizationParametersBuilder
    {
        /// <summary>
        /// Entries are kept in call order and never replaced, so calling a With method twice sends
        /// the same key twice.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _parameters = new List<KeyValuePair<string, string>>();
        
        /// <summary>
        /// Adds MFP forwarding parameters to the device authorization request
        /// </summary>
        /// <param name="assetId">The asset identifier of the MFP</param>
        /// <param name="forwardLimit">The maximum number of forwarding steps (defaults to 1)</param>
        /// <returns>This builder instance for method chaining</returns>
        public DeviceAuthorizationParametersBuilder WithMfpForwarding(string assetId, int forwardLimit = 1)
        {
            if (string.IsNullOrWhiteSpace(assetId))
            {
                throw new ArgumentException("Asset ID cannot be null or empty", nameof(assetId));
            }
            
            // Each call builds its own header with a single mfp forwarder; the forward limit goes
            // into its options, defaulting to 1.
            var forwarded = new Forwarded(new ForwardedOptions { ForwardLimit = forwardLimit });
            
            var forwarder = new Forwarder { For = assetId }.SetForwarderType("mfp");
            
            forwarded.Add(forwarder);
            
            // Convert to string and add as parameter
            var forwardedString = forwarded.ToString();
            // The forwarding chain travels as one serialized string under the "forwarded" key, not
            // as separate values.
            _parameters.Add(new KeyValuePair<string, string>("forwarded", forwardedString));
            
            return this;
        }
        
        /// <summary>
        /// Adds a SiteConnector routing key to the device authorization request
        /// </summary>
        /// <param name="routingKey">The routing key</param>
        /// <returns>This builder instance for method chaining</returns>
        public DeviceAuthorizationParametersBuilder WithSiteConnectorRouting(string routingKey)
        {
            if (string.IsNullOrWhiteSpace(routingKey))
            {
                throw new ArgumentException("Routing key cannot be null or empty", nameof(routingKey));
            }
            
            _parameters.Add(new KeyValuePair<string, string>("routingKey", routingKey));
            
            return this;
        }
        
        /// <summary>
        /// Adds a custom parameter to the device authorization request
        /// </summary>
        /// <param name="key">The parameter key</param>
        /// <param name="value">The parameter value</param>
        /// <returns>This builder instance for method chaining</returns>
        public DeviceAuthorizationParametersBuilder WithParameter(string key, string value)
        {
            // Only the key is checked; a null or empty value is still added as given.
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentException("Parameter key cannot be null or empty", nameof(key));
            }
            
            _parameters.Add(new KeyValuePair<string, string>(key, value));
            
            return this;
        }
        
        /// <summary>
        /// Adds a display name parameter to the device authorization request
        /// </summary>
        /// <param name="displayName">The display name</param>
        /// <returns>This builder instance for method chaining</returns>
        public DeviceAuthorizationParametersBuilder WithDisplayName(string displayName)
        {
            // Unlike the other methods, a blank display name is skipped silently instead of
            // throwing, so callers may pass optional input.
            if (!string.IsNullOrWhiteSpace(displayName))
            {
                _parameters.Add(new KeyValuePair<string, string>("display", displayName));
            }
            
            return this;
        }
        
        /// <summary>
        /// Builds the final parameters collection
        /// </summary>
        /// <returns>The constructed parameters</returns>
        public Parameters Build()
        {
            // The list is handed straight to the new Parameters, so later With calls on this
            // builder may also show up in a result built earlier.
            return new Parameters(_parameters);
        }
        

        
        /// <summary>
        /// Creates a builder configured for MFP device forwarding
        /// </summary>
        /// <param name="assetId">The MFP asset identifier</param>
        /// <param name="routingKey">Optional routing key for SiteConnector routing</param>
        /// <returns>A configured builder for MFP forwarding</returns>
        public static DeviceAuthorizationParametersBuilder ForMfpDevice(string assetId, string routingKey = null)
        {
            // The asset ID is validated here and throws when blank, while a blank routing key just
            // leaves routing out.
            var builder = new DeviceAuthorizationParametersBuilder()
                .WithMfpForwarding(assetId);
                
            if (!string.IsNullOrWhiteSpace(routingKey))
            {
                // The builder is mutable, so the returned instance is ignored and the original one
                // is returned.
                builder.WithSiteConnectorRouting(routingKey);
            }
            
            return builder;
        }
    }
}
