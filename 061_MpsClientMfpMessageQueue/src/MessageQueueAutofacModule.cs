using Autofac;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.MessageQueue.Implementation;
using Mps.Client.Mfp.MessageQueue.Interfaces;

namespace Mps.Client.Mfp.MessageQueue
{
    public class MessageQueueAutofacModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<AmazonCardListenerEnvironment>().As<ICardListenerEnvironment>().As<IAccessoriesEnvironment>().SingleInstance();
            builder.RegisterType<CardEventDummyQueue>().As<ICardEventQueueListener>().As<ICardEventQueueWriter>()
                .As<ICardReaderInitializedHandler>().SingleInstance();
            builder.RegisterType<QueueListeningService>().As<IChildService>().SingleInstance();
        }
    }
}
