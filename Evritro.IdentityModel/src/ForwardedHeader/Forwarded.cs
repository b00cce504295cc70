using System;
using System.Collections.Generic;

namespace Evritro.IdentityModel.ForwardedHeader
{
    /// <summary>
    /// A Forwarded header value (RFC 7239): forwarder entries in the order added.
    /// </summary>
    public class Forwarded
    {
        private readonly ForwardedOptions _options;
        private readonly List<Forwarder> _forwarders = new List<Forwarder>();

        public Forwarded(ForwardedOptions options)
        {
            _options = options ?? throw new ArgumentNullException(nameof(options));
        }

        /// <summary>
        /// Throws once the entries would exceed the forward limit.
        /// </summary>
        public Forwarded Add(Forwarder forwarder)
        {
            if (forwarder == null)
            {
                throw new ArgumentNullException(nameof(forwarder));
            }

            if (_forwarders.Count >= _options.ForwardLimit)
            {
                throw new InvalidOperationException($"Forward limit of {_options.ForwardLimit} reached");
            }

            _forwarders.Add(forwarder);
            return this;
        }

        public override string ToString() => string.Join(", ", _forwarders);
    }
}
