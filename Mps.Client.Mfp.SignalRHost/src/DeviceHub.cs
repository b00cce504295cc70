using System;
using System.Linq;
using Microsoft.AspNet.SignalR;
using Mps.Client.Mfp.SignalRHost.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.SignalRHost
{
    /// <summary>
    /// Represents the device specific signalr hub
    /// </summary>
    public class DeviceHub : Hub
    {
        private readonly ILogProvider _logger;
        private readonly IApplicationVersionTransmitter _applicationVersionTransmitter;
        private readonly ISecurePrintFailoverForcedTransmitter _securePrintFailoverForcedTransmitter;
        private readonly ISecurePrintFailoverForcedCommunicationHelper _securePrintFailoverForcedCommunicationHelper;

        // Used to track connections
        private readonly IConnectionMappingHelper _connectionMappingHelper;

        /// <summary>
        /// Creates a new device hub
        /// </summary>
        public DeviceHub(ILogProvider logger, 
            IApplicationVersionTransmitter applicationVersionTransmitter,
            ISecurePrintFailoverForcedTransmitter securePrintFailoverForcedTransmitter, 
            ISecurePrintFailoverForcedCommunicationHelper securePrintFailoverForcedCommunicationHelper,
            IConnectionMappingHelper connectionMappingHelper)
        {
            _logger = logger;
            _applicationVersionTransmitter = applicationVersionTransmitter;
            _securePrintFailoverForcedTransmitter = securePrintFailoverForcedTransmitter;
            _securePrintFailoverForcedCommunicationHelper = securePrintFailoverForcedCommunicationHelper;
            _connectionMappingHelper = connectionMappingHelper;
        }

        /// <summary>
        /// Overrides OnConnected
        /// </summary>
        /// <returns>task</returns>
        public override System.Threading.Tasks.Task OnConnected()
        {
            // A missing query string key yields null here; every lifecycle method below reads the
            // same two keys.
            var deviceId = Context.Request.QueryString["DeviceId"];
            var customerId = Context.Request.QueryString["CustomerId"];

            _logger.Runtime.LogVerbose(message: $"SignalR: CONNECT from {deviceId} for customer {customerId} as {Context.ConnectionId}");
            // Every connection joins "all" before any checks, so broadcasts also reach connections
            // that supplied no DeviceId.
            Groups.Add(Context.ConnectionId, "all");

            // Only empty or whitespace ids are rejected here; any other value that is not a GUID
            // makes Guid.Parse below throw, after the groups and mapping entries have been added.
            if (!string.IsNullOrWhiteSpace(deviceId))
            {
                Groups.Add(Context.ConnectionId, deviceId);
                // The customer group is skipped for an empty CustomerId, but both mapping calls
                // below still run.
                if (!string.IsNullOrEmpty(customerId))
                {
                    Groups.Add(Context.ConnectionId, customerId);
                }

                // Going to store Device & Customer Ids in a table for tracking connections
                _connectionMappingHelper.Add(deviceId, Context.ConnectionId);
                _connectionMappingHelper.Add(customerId, Context.ConnectionId);

                // Send the application version to this device (needed for connections > 2 mins)
                _logger.Runtime.LogVerbose(message: $"SignalR: ONCONNECTED - Transmitting Application Version to device {deviceId}");
                _applicationVersionTransmitter.TransmitApplicationVersion(Guid.Parse(deviceId));
            }
            else
            {
                _logger.Runtime.LogError(message: $"SignalR: <NULL> connection attempt as {Context.ConnectionId}");
            }

            return base.OnConnected();
        }

        /// <summary>
        /// Overrides OnDisconnected
        /// </summary>
        /// <param name="stopCalled">Specifies if Stop was called before the connection is permentantly stopped</param>
        /// <returns>task</returns>
        public override System.Threading.Tasks.Task OnDisconnected(bool stopCalled)
        {
            var deviceId = Context.Request.QueryString["DeviceId"];
            var customerId = Context.Request.QueryString["CustomerId"];

            _logger.Runtime.LogVerbose(message: $"SignalR: DISCONNECT from {deviceId} for customer {customerId} as {Context.ConnectionId}");

            // Removal runs even when the ids were null or never added on connect.
            _connectionMappingHelper.Remove(deviceId, Context.ConnectionId);
            _connectionMappingHelper.Remove(customerId, Context.ConnectionId);

            return base.OnDisconnected(stopCalled);
        }

        /// <summary>
        /// Overrides OnReconnected
        /// </summary>
        /// <returns>Task</returns>
        public override System.Threading.Tasks.Task OnReconnected()
        {
            var deviceId = Context.Request.QueryString["DeviceId"];
            var customerId = Context.Request.QueryString["CustomerId"];

            _logger.Runtime.LogVerbose(message: $"SignalR: RECONNECT from {deviceId} for customer {customerId} as {Context.ConnectionId}");

            // A reconnect can keep the same ConnectionId, so the mapping is only added again when
            // the device's list lacks it, which avoids duplicate entries. Group membership is not
            // re-added here.
            if (!_connectionMappingHelper.GetConnections(deviceId).Contains(Context.ConnectionId))
            {
                _connectionMappingHelper.Add(deviceId, Context.ConnectionId);
                _connectionMappingHelper.Add(customerId, Context.ConnectionId);
            }

            // Send the application version to this device (needed for connections > 2 mins)
            _logger.Runtime.LogVerbose(message: $"SignalR: ONRECONNECTED - Transmitting Application Version to device {deviceId}");
            // Unlike OnConnected, nothing checks DeviceId first, so a missing or non-GUID value
            // makes Guid.Parse throw.
            _applicationVersionTransmitter.TransmitApplicationVersion(Guid.Parse(deviceId));

            return base.OnReconnected();
        }

        /// <summary>
        /// Method to transmit the secure print failover forced setting to a customer
        /// </summary>
        /// <param name="customerId">Customer id</param>
        /// <param name="securePrintFailoverForced">Flag indicating whether secure print failover is forced or not</param>
        public void SecurePrintFailoverForcedChanged(Guid customerId, bool securePrintFailoverForced)
        {
            // Clients can call this to push the setting to one customer's connections through the
            // shared transmitter.
            _securePrintFailoverForcedTransmitter.TransmitSecurePrintFailoverForced(customerId, securePrintFailoverForced);
        }

        /// <summary>
        /// Method to transmit the secure print failover forced all setting to all customers
        /// </summary>
        /// <param name="securePrintFailoverForced">Flag indicating whether secure print failover is forced or not</param>
        public void SecurePrintFailoverForcedAllChanged(bool securePrintFailoverForced)
        {
            _securePrintFailoverForcedTransmitter.TransmitSecurePrintFailoverForcedAll(securePrintFailoverForced);
        }
    }
}
