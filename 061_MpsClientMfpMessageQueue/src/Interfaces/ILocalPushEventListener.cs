namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    /// <summary>
    /// The on-premise receiver of the events that the event publisher broadcasts.
    /// </summary>
    public interface ILocalPushEventListener
    {
    }
}
