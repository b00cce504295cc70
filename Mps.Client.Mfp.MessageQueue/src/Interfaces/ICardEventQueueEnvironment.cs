namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    /// <summary>
    /// Which card event queue the service reads ("Sqs" for the cloud queue, "Dummy" for none), and
    /// the address of the queue server (empty for the AWS endpoint of the card listener's region).
    /// </summary>
    public interface ICardEventQueueEnvironment
    {
        string CardEventQueue { get; }

        string SqsServiceUrl { get; }
    }
}
