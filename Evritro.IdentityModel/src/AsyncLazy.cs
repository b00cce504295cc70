using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// Runs the factory once on first await and hands every caller the same task. A faulted or
    /// cancelled run is not kept, so the next await starts the factory again.
    /// </summary>
    internal class AsyncLazy<T>
    {
        private readonly Func<Task<T>> _factory;
        private readonly object _sync = new object();
        private Task<T> _task;

        public AsyncLazy(Func<Task<T>> factory)
        {
            _factory = factory ?? throw new ArgumentNullException(nameof(factory));
        }

        public TaskAwaiter<T> GetAwaiter()
        {
            lock (_sync)
            {
                if (_task == null || _task.IsFaulted || _task.IsCanceled)
                {
                    _task = Task.Run(_factory);
                }

                return _task.GetAwaiter();
            }
        }
    }
}
