/*
 * Implements all six transmitter interfaces by invoking named client methods through the
 * DeviceHub's context, taken from GlobalHost. Most calls go to the group named after a device's
 * id. The failover setting goes to a customer's group, or to every connection. Group names are the
 * GUIDs' default string form, so they must match the form under which devices joined. Invoke's
 * task is not awaited, so each method returns without waiting for the send.
 */
using System;
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Rest;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Mps.Client.Mfp.SignalRHost.Interfaces;

namespace Mps.Client.Mfp.SignalRHost.Implementation
{
    /// <summary>
    /// Calls the client methods of the devices connected to the device hub. Every device joins the
    /// group of its device id and of its customer id.
    /// </summary>
    internal class Transmitter : ICardReaderInitializationTransmitter, ICardSwipeTransmitter, IApplicationVersionTransmitter,
        ISecurePrintFailoverForcedTransmitter, IQrSignInTransmitter, IQrSignInErrorTransmitter
    {
        /// <summary>
        /// Supplies the assembly version sent by TransmitApplicationVersion.
        /// </summary>
        private readonly IExecutionEnvironment _executionEnvironment;

        public Transmitter(IExecutionEnvironment executionEnvironment)
        {
            _executionEnvironment = executionEnvironment;
        }

        /// <summary>
        /// Looked up on every use rather than stored.
        /// </summary>
        private static IHubConnectionContext<dynamic> Clients => GlobalHost.ConnectionManager.GetHubContext<DeviceHub>().Clients;

        public void TransmitCardSwipe(Guid assetId, SppCredentials credentials, AccessToken accessToken)
        {
            // ToString() gives the hyphenated "D" form of the GUID.
            IClientProxy device = Clients.Group(assetId.ToString());
            device.Invoke(Constants.SignalRClientMethods.ProcessCardSwipe, credentials, accessToken);
        }

        public void TransmitCardReaderInitialization(Guid assetId, Dictionary<string, object> cardReaderInitializationParameters)
        {
            IClientProxy device = Clients.Group(assetId.ToString());
            device.Invoke(Constants.SignalRClientMethods.InitializeCardReader, cardReaderInitializationParameters);
        }

        public void TransmitQrSignIn(Guid assetId, Guid customerId, string deviceCode)
        {
            IClientProxy device = Clients.Group(assetId.ToString());
            device.Invoke(Constants.SignalRClientMethods.ProcessQrSignIn, customerId, deviceCode);
        }

        public void TransmitQrSignInError(Guid assetId, object displayPayload)
        {
            IClientProxy device = Clients.Group(assetId.ToString());
            device.Invoke(Constants.SignalRClientMethods.ProcessQrSignInError, displayPayload);
        }

        public void TransmitApplicationVersion(Guid deviceId)
        {
            IClientProxy device = Clients.Group(deviceId.ToString());
            // Sends this service's own assembly version, not anything taken from the device.
            device.Invoke(Constants.SignalRClientMethods.ProcessApplicationVersion, _executionEnvironment.AssemblyVersion);
        }

        public void TransmitSecurePrintFailoverForced(Guid customerId, bool securePrintFailoverForced)
        {
            IClientProxy devices = Clients.Group(customerId.ToString());
            // Reaches every connection in the customer's group, so every device of that customer
            // that is connected.
            devices.Invoke(Constants.SignalRClientMethods.ProcessSecurePrintFailoverForced, securePrintFailoverForced);
        }

        public void TransmitSecurePrintFailoverForcedAll(bool securePrintFailoverForced)
        {
            // Every connection of the hub, whatever its customer.
            IClientProxy devices = Clients.All;
            devices.Invoke(Constants.SignalRClientMethods.ProcessSecurePrintFailoverForced, securePrintFailoverForced);
        }
    }
}
