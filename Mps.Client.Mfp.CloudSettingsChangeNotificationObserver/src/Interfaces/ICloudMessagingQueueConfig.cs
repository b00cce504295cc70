/*
 * Supplies the RabbitMQ settings used to build the event bus.
 */
using Evritro.Mps.Events;

namespace Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Interfaces
{
    internal interface ICloudMessagingQueueConfig
    {
        RabbitMqConfig RabbitMq { get; }
    }
}
