using System;

namespace Evritro.Mps.Events
{
    public interface IEventBus
    {
        /// <summary>
        /// Receives every event of type T published to the fanout exchange <paramref name="exchangeName"/>;
        /// each subscriber gets its own queue, so every subscriber sees every event.
        /// </summary>
        void SubscribeForBroadcast<T>(string exchangeName, Action<T> handler) where T : class;
    }
}
