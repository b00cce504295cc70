using System;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Rest;

namespace Mps.Client.Mfp.SignalRHost.Interfaces
{
    /// <summary>
    /// Sends a swiped card's user and token to the device the card was swiped at.
    /// </summary>
    public interface ICardSwipeTransmitter
    {
        void TransmitCardSwipe(Guid assetId, SppCredentials credentials, AccessToken accessToken);
    }

    /// <summary>
    /// Sends the service's application version to a device.
    /// </summary>
    public interface IApplicationVersionTransmitter
    {
        void TransmitApplicationVersion(Guid deviceId);
    }

    /// <summary>
    /// Sends the secure print failover forced setting to the devices of one customer, or to all devices.
    /// </summary>
    public interface ISecurePrintFailoverForcedTransmitter
    {
        void TransmitSecurePrintFailoverForced(Guid customerId, bool securePrintFailoverForced);

        void TransmitSecurePrintFailoverForcedAll(bool securePrintFailoverForced);
    }

    public interface ICardReaderInitializationTransmitter
    {
    }

    public interface IQrSignInTransmitter
    {
    }

    public interface IQrSignInErrorTransmitter
    {
    }
}
