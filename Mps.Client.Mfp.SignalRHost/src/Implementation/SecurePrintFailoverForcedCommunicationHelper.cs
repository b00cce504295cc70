using System;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SignalRHost.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.SignalRHost.Implementation
{
    /// <summary>
    /// Implements the secure print failover helper
    /// </summary>
    public class SecurePrintFailoverForcedCommunicationHelper : ISecurePrintFailoverForcedCommunicationHelper, ISettingsChangeSubscriber
    {
        private readonly ISecurePrintFailoverForcedTransmitter _securePrintFailoverForcedTransmitter;
        private readonly ISppSettingsService _sppSettingsService;
        private readonly ISecurePullPrintEnvironment _securePullPrintEnvironment;
        private readonly ILogProvider _logger;

        /// <summary>
        /// Instantiates a new instance of <see cref="SecurePrintFailoverForcedCommunicationHelper"/>
        /// </summary>
        public SecurePrintFailoverForcedCommunicationHelper(ISppSettingsService sppSettingsService, ISecurePullPrintEnvironment securePullPrintEnvironment, ISecurePrintFailoverForcedTransmitter securePrintFailoverForcedTransmitter, ILogProvider logger)
        {
            // The constructor registers this instance with the settings service, so every instance
            // built becomes another subscriber; the Autofac module keeps it a single instance.
            _sppSettingsService = sppSettingsService;
            _securePrintFailoverForcedTransmitter = securePrintFailoverForcedTransmitter;
            _securePullPrintEnvironment = securePullPrintEnvironment;
            _logger = logger;

            //Register change notification
            _sppSettingsService.RegisterSubscriber(this);
        }

        /// <summary>
        /// Method to notify customer of a change in the secure print failover forced setting
        /// </summary>
        /// <param name="customerId">Customer id</param>
        public void Notify(Guid customerId)
        {
            // This blocks on the async settings lookup. Any failure from the lookup or the
            // transmit is logged and never reaches the notifying caller.
            try
            {
                //We need to get the flag value from our cache, not environment
                _securePrintFailoverForcedTransmitter.TransmitSecurePrintFailoverForced(customerId, _sppSettingsService.GetSecurePrintFailoverForcedAsync(customerId).GetAwaiter().GetResult());
            }
            catch (Exception exception)
            {
                var message = "[SecurePrintFailoverForcedCommunicationHelper.Notify]";
                _logger.Runtime.LogError(message: $"{message} Error retrieving secure print failover forced setting", exception: exception);
            }
        }

        /// <summary>
        /// Method to notify all customers of a change in the secure print failover forced setting
        /// </summary>
        public void NotifyAll()
        {
            try
            {
                // This reads the process-wide environment flag, not the per-customer value that
                // Notify takes from the settings service.
                _securePrintFailoverForcedTransmitter.TransmitSecurePrintFailoverForcedAll(_securePullPrintEnvironment.SecurePrintFailoverForced);
            }
            catch (Exception exception)
            {
                var message = "[SecurePrintFailoverForcedCommunicationHelper.NotifyAll]";
                _logger.Runtime.LogError(message: $"{message} Error retrieving secure print failover forced setting", exception: exception);
            }
        }
    }
}
