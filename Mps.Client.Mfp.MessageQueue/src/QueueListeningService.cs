/*
 * Runs the card event queue listener on a thread-pool task until stopped. Start creates a new
 * cancellation source and passes its token to Listen; Stop and Dispose only cancel it and do
 * nothing before Start. The Task.Run result is not kept, so listener failures are not observed
 * here.
 */
using System.Threading;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.MessageQueue.Interfaces;

namespace Mps.Client.Mfp.MessageQueue
{
   
    public class QueueListeningService : IChildService
    {
        private CancellationTokenSource _cancelTokenSource;
        
        private readonly ILogProvider _logger;
        private readonly ICardEventQueueListener _cardEventQueueListener;

        public QueueListeningService(ILogProvider logger, ICardEventQueueListener cardListener)
        {
            _logger = logger;
            _cardEventQueueListener = cardListener;
        }

        public void Start()
        {
            _cancelTokenSource = new CancellationTokenSource();
            Task.Run(() => _cardEventQueueListener.Listen(_cancelTokenSource.Token));
        }

        public void Stop()
        {
            _cancelTokenSource?.Cancel();
        }

        public void Dispose()
        {
            _cancelTokenSource?.Cancel();
        }
    }
}
