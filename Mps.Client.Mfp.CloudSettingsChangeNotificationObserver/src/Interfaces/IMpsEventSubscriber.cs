/*
 * Starts subscriptions; the task completes after all have registered.
 */
using System.Threading.Tasks;

namespace Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Interfaces
{
    internal interface IMpsEventSubscriber
    {
        Task StartAsync();
    }
}
