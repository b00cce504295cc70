/*
 * Times a device's operation per asset, with state shared between threads in two concurrent
 * dictionaries keyed by the asset id. An asset's first checkpoint starts its stopwatch. Each
 * checkpoint adds one line with the elapsed milliseconds, the category and the message. A flush
 * adds a last checkpoint, drops the asset's stopwatch and list, and writes the list as one verbose
 * runtime log entry.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Profiling.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Profiling
{
    /// <summary>The step of a device operation a checkpoint belongs to.</summary>
    public enum Category
    {
        CardSwipeProcessing,
        AuthTokenProcessing,
        ManufacturerApiLogic,
        DeviceUnlock
    }

    public class ProfilingService : IProfilingService
    {
        private readonly ILogProvider _logger;
        /// <summary>
        /// The dictionary only guards the map; each List is not thread-safe, so every read or write
        /// of a list locks on the list itself.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<string>> _checkpoints = new ConcurrentDictionary<string, List<string>>();
        private readonly ConcurrentDictionary<string, Stopwatch> _watches = new ConcurrentDictionary<string, Stopwatch>();

        public ProfilingService(ILogProvider logger)
        {
            _logger = logger;
        }

        public void RecordCheckpoint(string assetId, Category category, Vendor vendor, string message)
        {
            // The elapsed time is right-aligned to six characters, so a checkpoint 1234 ms after
            // the first reads "  1234 ms DeviceUnlock: message".
            Stopwatch watch = _watches.GetOrAdd(assetId, id => Stopwatch.StartNew());
            List<string> checkpoints = _checkpoints.GetOrAdd(assetId, id => new List<string>());
            lock (checkpoints)
            {
                checkpoints.Add($"{watch.ElapsedMilliseconds,6} ms {category}: {message}");
            }
        }

        public void RecordCheckpointAndFlush(string assetId, Category category, Vendor vendor, string message)
        {
            RecordCheckpoint(assetId, category, vendor, message);
            // With the stopwatch gone, the asset's next checkpoint starts a new run from zero.
            _watches.TryRemove(assetId, out _);
            // Only the caller whose TryRemove succeeds writes the log, so one run is never logged
            // twice.
            if (_checkpoints.TryRemove(assetId, out List<string> checkpoints))
            {
                lock (checkpoints)
                {
                    _logger.Runtime.LogVerbose(vendor, $"[Profiling {assetId}]{Environment.NewLine}" + string.Join(Environment.NewLine, checkpoints));
                }
            }
        }
    }
}
