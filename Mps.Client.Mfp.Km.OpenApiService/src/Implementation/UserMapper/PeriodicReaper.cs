using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation.UserMapper
{
	/// <summary>
	/// Garbage collects ids in the dictionary after a certain period
	/// </summary>
	internal class PeriodicReaper<Id> 
	{
		/// <summary>
		/// The new entries
		/// </summary>
		private volatile ConcurrentQueue<Id> _newEntries;

		/// <summary>
		/// The awaiting execution
		/// </summary>
		private volatile ConcurrentQueue<Id> _awaitingExecution;
		/// <summary>
		/// The timer
		/// </summary>
		private readonly Timer _timer;

		/// <summary>
		/// The executioner
		/// </summary>
		private readonly Action<Id> _executioner;

		/// <summary>
		/// Occurs when data ends up being reaped
		/// </summary>
		public event Action Reaping = () => { };

		/// <summary>
		/// Initializes a new instance of the <see cref="PeriodicReaper{Id}"/> class.
		/// </summary>
		/// <param name="timeSpan">The time span to wait between updates.</param>
		/// <param name="executioner">The callback to call once the id is determined that it's gone too long.</param>
		public PeriodicReaper(TimeSpan timeSpan, Action<Id> executioner):this(timeSpan, executioner, Enumerable.Empty<Id>(), Enumerable.Empty<Id>()){}
		/// <summary>
		/// Initializes a new instance of the <see cref="PeriodicReaper{Id}"/> class.
		/// </summary>
		/// <param name="timeSpan">The time span to wait between updates.</param>
		/// <param name="executioner">The callback to call once the id is determined that it's gone too long.</param>
		/// <param name="oldEntries">The initial old entries, entries that are about to get kicked.</param>
		/// <param name="newEntries">The initial new entries, entries that are just starting their timer.</param>
		public PeriodicReaper(TimeSpan timeSpan, Action<Id> executioner, IEnumerable<Id> oldEntries, IEnumerable<Id> newEntries)
		{
			// Old entries are executed on the first tick, and new entries on the second.
			_awaitingExecution = new ConcurrentQueue<Id>(oldEntries);
			_newEntries = new ConcurrentQueue<Id>(newEntries);
			// The first callback fires after one period and then repeats every period.
			_timer = new Timer(Reap, null, timeSpan, timeSpan);
			_executioner = executioner;
		}

		/// <summary>
		/// Adds an entry for the id.
		/// </summary>
		/// <param name="id">The id to enter.</param>
		public void AddEntry(Id id)
		{
			_newEntries.Enqueue(id);
		}

		/// <summary>
		/// Reaps new entries from the dictionary and calls the executioner for old ids.
		/// </summary>
		/// <param name="state">Not used.</param>
		private void Reap(object state)
		{
			// Handlers run on the timer thread before any id is executed.
			Reaping();
			while (_awaitingExecution.TryDequeue(out var id))
			{
				_executioner(id);
			}
			// The emptied queue becomes the new-entries queue. Ids added since the last tick
			// become next tick's victims, which forms a two-generation rotation.
			_awaitingExecution = Interlocked.Exchange(ref _newEntries, _awaitingExecution);
		}
	}
}
