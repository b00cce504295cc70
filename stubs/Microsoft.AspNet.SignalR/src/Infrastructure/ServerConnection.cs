// Stand-in for the Microsoft.AspNet.SignalR.Core package: one client connection, its groups and its buffer of messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.AspNet.SignalR.Infrastructure
{
    internal class ServerConnection
    {
        private readonly object _lock = new object();
        private readonly List<KeyValuePair<long, string>> _messages = new List<KeyValuePair<long, string>>();
        private readonly HashSet<string> _groups;
        private TaskCompletionSource<bool> _changed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private long _lastId;
        private long _groupsVersion;
        private int _receiving;
        private int _poll;
        private long _generation;

        // lastId: the client's cursor when a connection this process does not know comes back.
        public ServerConnection(string id, IEnumerable<string> hubs, IRequest request, long lastId, IEnumerable<string> groups)
        {
            Id = id;
            Hubs = new HashSet<string>(hubs);
            Request = request;
            _lastId = lastId;
            _groups = new HashSet<string>(groups);
        }

        public string Id { get; }

        public HashSet<string> Hubs { get; }

        // The latest request of the connection; hub events without a request of their own use it.
        public IRequest Request { get; set; }

        public bool Closed { get; private set; }

        public bool InGroup(string group)
        {
            lock (_lock)
            {
                return _groups.Contains(group);
            }
        }

        public void SetGroup(string group, bool member)
        {
            lock (_lock)
            {
                if (member ? _groups.Add(group) : _groups.Remove(group))
                {
                    // A change takes a message id of its own, so that the next response after that cursor carries the groups.
                    _groupsVersion = ++_lastId;
                    Signal();
                }
            }
        }

        public void Enqueue(string message, int bufferSize)
        {
            lock (_lock)
            {
                _messages.Add(new KeyValuePair<long, string>(++_lastId, message));
                if (_messages.Count > bufferSize)
                {
                    _messages.RemoveRange(0, _messages.Count - bufferSize);
                }
                Signal();
            }
        }

        // The messages after the cursor, and the groups if they changed after it; moves the cursor to the last message.
        public List<string> Read(ref long cursor, out string[] groups)
        {
            lock (_lock)
            {
                var after = cursor;
                cursor = _lastId;
                groups = _groupsVersion > after ? _groups.ToArray() : null;
                return _messages.Where(m => m.Key > after).Select(m => m.Value).ToList();
            }
        }

        // Waits for a message after the cursor, the end of the connection or a newer receive request; false on timeout.
        public async Task<bool> WaitAsync(long cursor, int poll, TimeSpan timeout)
        {
            using (var expiry = new CancellationTokenSource())
            {
                var expired = Task.Delay(timeout, expiry.Token);
                try
                {
                    while (true)
                    {
                        Task changed;
                        lock (_lock)
                        {
                            if (_lastId > cursor || Closed || poll != _poll)
                            {
                                return true;
                            }
                            changed = _changed.Task;
                        }
                        if (await Task.WhenAny(changed, expired).ConfigureAwait(false) == expired)
                        {
                            return false;
                        }
                    }
                }
                finally
                {
                    expiry.Cancel();
                }
            }
        }

        public bool IsCurrent(int poll)
        {
            lock (_lock)
            {
                return !Closed && poll == _poll;
            }
        }

        // A receive request (connect, reconnect, poll) starts; an older one still waiting ends.
        public int BeginRequest()
        {
            lock (_lock)
            {
                _receiving++;
                _generation++;
                Signal();
                return ++_poll;
            }
        }

        public long EndRequest()
        {
            lock (_lock)
            {
                _receiving--;
                return ++_generation;
            }
        }

        public bool IsIdleSince(long generation)
        {
            lock (_lock)
            {
                return _receiving == 0 && _generation == generation;
            }
        }

        public void Close()
        {
            lock (_lock)
            {
                Closed = true;
                Signal();
            }
        }

        private void Signal()
        {
            var changed = _changed;
            _changed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            changed.TrySetResult(true);
        }
    }
}
