// Stand-in for the Microsoft.AspNet.SignalR.Core package: the connection settings (defaults as in SignalR 2).
using System;

namespace Microsoft.AspNet.SignalR.Configuration
{
    public interface IConfigurationManager
    {
        TimeSpan ConnectionTimeout { get; set; }

        TimeSpan DisconnectTimeout { get; set; }

        TimeSpan? KeepAlive { get; set; }

        int DefaultMessageBufferSize { get; set; }

        int? MaxIncomingWebSocketMessageSize { get; set; }

        TimeSpan TransportConnectTimeout { get; set; }

        TimeSpan LongPollDelay { get; set; }
    }

    internal class DefaultConfigurationManager : IConfigurationManager
    {
        private TimeSpan _disconnectTimeout = TimeSpan.FromSeconds(30);

        public TimeSpan ConnectionTimeout { get; set; } = TimeSpan.FromSeconds(110);

        // As in SignalR, setting the disconnect timeout resets the keep-alive to a third of it.
        public TimeSpan DisconnectTimeout
        {
            get { return _disconnectTimeout; }
            set
            {
                _disconnectTimeout = value;
                KeepAlive = TimeSpan.FromTicks(value.Ticks / 3);
            }
        }

        public TimeSpan? KeepAlive { get; set; } = TimeSpan.FromSeconds(10);

        public int DefaultMessageBufferSize { get; set; } = 1000;

        // Only the long polling and server-sent events transports exist here, so this is not used.
        public int? MaxIncomingWebSocketMessageSize { get; set; } = 64 * 1024;

        public TimeSpan TransportConnectTimeout { get; set; } = TimeSpan.FromSeconds(5);

        public TimeSpan LongPollDelay { get; set; } = TimeSpan.Zero;
    }
}
