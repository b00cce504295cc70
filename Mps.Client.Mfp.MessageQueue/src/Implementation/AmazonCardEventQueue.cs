/*
 * Runs a long-poll loop over one SQS queue, sends events to the same queue, and deletes messages
 * on request. The SQS client is built lazily and the queue URL is looked up once and cached; the
 * listening, writing and deleting paths share both. Listen deserializes each message body to a
 * CardReaderEvent and passes it to the processor. Write and CardReaderInitialized block on the
 * async SDK calls. The constructor registers CardReaderInitialized with the processor, so the
 * processor can delete a message it kept later, by the handle it was given.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon;
using Amazon.Runtime;
using Amazon.SQS;
using Amazon.SQS.Model;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Newtonsoft.Json;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    /// <summary>
    /// Card events on the AWS SQS queue named by the card listener settings. A message is deleted
    /// once the processor is finished with it; attach messages stay until the reader reports that
    /// it is initialized. The message id handed to the processor is the SQS receipt handle.
    /// </summary>
    public class AmazonCardEventQueue : ICardEventQueueListener, ICardEventQueueWriter, ICardReaderInitializedHandler
    {
        private readonly ILogProvider _logger;
        private readonly ICardListenerEnvironment _environment;
        private readonly ICardEventProcessor _cardEventProcessor;
        /// <summary>
        /// Created on first use, so a failure to build the client shows up in the first queue call,
        /// not in the constructor.
        /// </summary>
        private readonly Lazy<AmazonSQSClient> _client;
        /// <summary>
        /// Null until the first successful lookup by queue name, then reused by every call.
        /// </summary>
        private string _queueUrl;

        public AmazonCardEventQueue(ILogProvider logger, ICardListenerEnvironment environment, ICardEventQueueEnvironment queueEnvironment,
            ICardEventProcessor cardEventProcessor)
        {
            _logger = logger;
            _environment = environment;
            _cardEventProcessor = cardEventProcessor;
            // A queue server of this site (the setting's address) takes unsigned requests.
            _client = new Lazy<AmazonSQSClient>(() => string.IsNullOrEmpty(queueEnvironment.SqsServiceUrl)
                ? new AmazonSQSClient(RegionEndpoint.GetBySystemName(_environment.AwsRegion))
                : new AmazonSQSClient(new AnonymousAWSCredentials(), new AmazonSQSConfig { ServiceURL = queueEnvironment.SqsServiceUrl }));
            // Gives the processor the delete path for messages it keeps when ProcessCardEvent
            // returns false.
            _cardEventProcessor.RegisterCardReaderInitializedHandlerCallback(CardReaderInitialized);
        }

        public async Task Listen(CancellationToken token)
        {
            const string method = nameof(AmazonCardEventQueue) + "." + nameof(Listen);

            // Each round is one long poll; cancellation is checked between rounds and also passed
            // into each SDK call.
            while (!token.IsCancellationRequested)
            {
                try
                {
                    // Inside the try, so a failed lookup is logged and retried after the delay.
                    var queueUrl = await GetQueueUrlAsync(token);
                    // At most 10 messages per call, waiting up to 20 seconds for one to arrive;
                    // these are the SQS upper limits.
                    var response = await _client.Value.ReceiveMessageAsync(
                        new ReceiveMessageRequest { QueueUrl = queueUrl, MaxNumberOfMessages = 10, WaitTimeSeconds = 20 },
                        token);

                    // An empty poll may give a null list; the loop then simply polls again.
                    if (response.Messages == null)
                    {
                        continue;
                    }

                    foreach (var message in response.Messages)
                    {
                        // A body that is not valid JSON throws here and abandons the rest of this
                        // batch; the general catch below logs it.
                        var cardReaderEvent = JsonConvert.DeserializeObject<CardReaderEvent>(message.Body);
                        // On false the message stays on the queue, and SQS delivers it again after
                        // its visibility timeout unless CardReaderInitialized deletes it first.
                        if (_cardEventProcessor.ProcessCardEvent(cardReaderEvent, message.ReceiptHandle))
                        {
                            await _client.Value.DeleteMessageAsync(queueUrl, message.ReceiptHandle, token);
                        }
                    }
                }
                catch (OperationCanceledException) when (token.IsCancellationRequested)
                {
                    // Only a cancellation caused by this token ends Listen silently; any other
                    // OperationCanceledException goes to the logging catch.
                    return;
                }
                catch (Exception e)
                {
                    // Any other error is logged with the queue name, and the loop continues after
                    // the back-off below.
                    _logger.Runtime.LogError(Vendor.Platform, e, $"Exception caught in [{method}] queue: {_environment.SqsQueueName}");
                    try
                    {
                        // The 10-second pause keeps a lasting fault from spinning the loop;
                        // cancelling the delay ends Listen.
                        await Task.Delay(TimeSpan.FromSeconds(10), token);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Blocks until the event is serialized to JSON and sent; unlike CardReaderInitialized,
        /// errors propagate to the caller.
        /// </summary>
        public void Write(CardReaderEvent cardReaderEvent)
        {
            var queueUrl = GetQueueUrlAsync(CancellationToken.None).GetAwaiter().GetResult();
            _client.Value.SendMessageAsync(queueUrl, JsonConvert.SerializeObject(cardReaderEvent)).GetAwaiter().GetResult();
        }

        /// <summary>
        /// The messageId is the receipt handle that Listen passed to the processor; a failed delete
        /// is only logged, so the message can be received again.
        /// </summary>
        public void CardReaderInitialized(string messageId, Guid customerId, Guid assetId)
        {
            try
            {
                var queueUrl = GetQueueUrlAsync(CancellationToken.None).GetAwaiter().GetResult();
                _client.Value.DeleteMessageAsync(queueUrl, messageId).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.Platform, e, $"Exception caught in [{nameof(AmazonCardEventQueue)}.{nameof(CardReaderInitialized)}] assetId: {assetId}");
            }
        }

        /// <summary>
        /// A failed lookup leaves the cache null, so the next call tries the lookup again.
        /// </summary>
        private async Task<string> GetQueueUrlAsync(CancellationToken token)
        {
            if (_queueUrl == null)
            {
                _queueUrl = (await _client.Value.GetQueueUrlAsync(_environment.SqsQueueName, token)).QueueUrl;
            }

            return _queueUrl;
        }
    }
}
