/*
 * Declares the handler that is called with the device's session and card id when a card is swiped
 * at a device.
 */
using System;
using System.Threading.Tasks;
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Mps.Client.Mfp.Toshiba.Notification.Interface
{
    public interface IUserEventHandler
    {
        Task HandleCardSwipeEventAsync(Guid assetId, ISession session, string cardId, string deviceIpAddress);
    }
}
