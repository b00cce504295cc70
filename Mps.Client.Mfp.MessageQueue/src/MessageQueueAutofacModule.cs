/*
 * Registers the message queue services with Autofac, choosing the card event queue at resolve
 * time. Both queue classes are registered under a name, "Dummy" or "Sqs", as listener, writer and
 * initialized handler. Each unnamed interface then resolves the one named by
 * ICardEventQueueEnvironment.CardEventQueue. The card event processor, the push message cache and
 * the push listeners are single instances, so every consumer shares the same cache.
 */
using Autofac;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Mps.Client.Mfp.MessageQueue.Implementation;
using Mps.Client.Mfp.MessageQueue.Interfaces;

namespace Mps.Client.Mfp.MessageQueue
{
    public class MessageQueueAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // One instance serves as both ICardListenerEnvironment and IAccessoriesEnvironment.
            builder.RegisterType<AmazonCardListenerEnvironment>().As<ICardListenerEnvironment>().As<IAccessoriesEnvironment>().SingleInstance();

            // The CardEventQueue setting picks the queue: "Sqs" or "Dummy".
            builder.RegisterType<CardEventDummyQueue>().Named<ICardEventQueueListener>("Dummy").Named<ICardEventQueueWriter>("Dummy")
                .Named<ICardReaderInitializedHandler>("Dummy").SingleInstance();
            // This is one registration, so the listener, writer and handler named "Sqs" share one
            // instance.
            builder.RegisterType<AmazonCardEventQueue>().Named<ICardEventQueueListener>("Sqs").Named<ICardEventQueueWriter>("Sqs")
                .Named<ICardReaderInitializedHandler>("Sqs").SingleInstance();
            // These registrations run on each resolve and read the setting then; a value other
            // than "Sqs" or "Dummy" makes the named resolve throw.
            builder.Register(c => c.ResolveNamed<ICardEventQueueListener>(c.Resolve<ICardEventQueueEnvironment>().CardEventQueue)).As<ICardEventQueueListener>();
            builder.Register(c => c.ResolveNamed<ICardEventQueueWriter>(c.Resolve<ICardEventQueueEnvironment>().CardEventQueue)).As<ICardEventQueueWriter>();
            builder.Register(c => c.ResolveNamed<ICardReaderInitializedHandler>(c.Resolve<ICardEventQueueEnvironment>().CardEventQueue)).As<ICardReaderInitializedHandler>();
            builder.RegisterType<CardEventProcessor>().As<ICardEventProcessor>().SingleInstance();
            // Registered only if no earlier registration of SppCredentials exists.
            builder.RegisterType<SppCredentials>().IfNotRegistered(typeof(SppCredentials));
            builder.RegisterType<QueueListeningService>().As<IChildService>().SingleInstance();

            // Push messages: published on this site, held until handled, acted on by the local listener.
            builder.RegisterType<PushMessageCache>().As<IPushMessageCache>().SingleInstance();
            builder.RegisterType<LocalPushEventListener>().As<ILocalPushEventListener>().SingleInstance();
            builder.RegisterType<EventPublisher>().As<IEventPublisher>().SingleInstance();
        }
    }
}
