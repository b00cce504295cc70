/*
 * AWS environment, region and queue names for the card event queue; AmazonCardListenerEnvironment
 * supplies them.
 */
namespace Mps.Client.Mfp.MessageQueue.Interfaces
{
    public interface ICardListenerEnvironment
    {
        string AwsEnvironmentName { get; }
        string AwsEnvironmentType { get; }
        string AwsRegion { get; }
        string SqsQueueName { get; }
        string SqsServiceName { get; }
    }
}
