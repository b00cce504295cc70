/*
 * Registers the cloud settings notification components with Autofac, all as singletons. The event
 * bus is built from the RabbitMq section of the queue config, so the YAML file is first read when
 * IEventBus is first resolved. The subscriber is handed out through a Func, so the child service
 * can decide whether to create it at all.
 */
using Autofac;
using Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Implementation;
using Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Interfaces;
using Evritro.Mps.Events;
using System;

namespace Mps.Client.Mfp.CloudSettingsChangeNotificationObserver
{
    public class CloudSettingsChangeNotificationObserverAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<CloudMessagingQueueConfig>()
                .As<ICloudMessagingQueueConfig>()
                .SingleInstance();

            builder.Register(c =>
            {
                var messageQueueConfig = c.Resolve<ICloudMessagingQueueConfig>();
                var rabbitMqConfig = messageQueueConfig.RabbitMq;
                return new EventBus(rabbitMqConfig);
            }).As<IEventBus>()
                .SingleInstance();

            // This single builder instance is shared, and CloudMessagingQueueConfig adds its YAML
            // source to it.
            builder.RegisterType<Microsoft.Extensions.Configuration.ConfigurationBuilder>().As<Microsoft.Extensions.Configuration.IConfigurationBuilder>().SingleInstance();

            builder.RegisterType<MpsEventSubscriber>().As<IMpsEventSubscriber>().SingleInstance();

            // The context passed to a registration callback is only valid during that call, so a
            // component context is resolved from it and captured for later use.
            builder.Register(c => { var context = c.Resolve<IComponentContext>(); return new Func<IMpsEventSubscriber>(() => context.Resolve<IMpsEventSubscriber>()); });

            builder.RegisterType<CloudSettingsChangeNotificationObserverService>().As<ElteLix.Mps.Client.Mfp.Interfaces.IChildService>().SingleInstance();
        }
    }
}
