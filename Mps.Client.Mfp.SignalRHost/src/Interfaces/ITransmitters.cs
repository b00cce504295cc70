using System;
using System.Collections.Generic;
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

    /// <summary>
    /// Sends a device the parameters with which it initializes its attached card reader.
    /// </summary>
    public interface ICardReaderInitializationTransmitter
    {
        void TransmitCardReaderInitialization(Guid assetId, Dictionary<string, object> cardReaderInitializationParameters);
    }

    /// <summary>
    /// Tells a device that the QR sign-in of its device code was approved.
    /// </summary>
    public interface IQrSignInTransmitter
    {
        void TransmitQrSignIn(Guid assetId, Guid customerId, string deviceCode);
    }

    /// <summary>
    /// Shows a device why its QR sign-in failed (title, body, severity and error code).
    /// </summary>
    public interface IQrSignInErrorTransmitter
    {
        void TransmitQrSignInError(Guid assetId, object displayPayload);
    }
}
