// Stand-in for the AWS SQS queue server: runs the queue server until the process ends.
// Arguments: the address (default http://127.0.0.1:18094/) and the queue names (default card-events).
using System;
using System.Linq;
using System.Threading;

namespace SqsQueueServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var url = args.Length > 0 ? args[0] : "http://127.0.0.1:18094/";
            var queues = args.Length > 1 ? args.Skip(1).ToArray() : new[] { "card-events" };
            using (var server = new QueueServer(url, queues))
            {
                server.Start();
                Console.WriteLine("Queue server listening at {0} with {1}", url, string.Join(", ", queues));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
