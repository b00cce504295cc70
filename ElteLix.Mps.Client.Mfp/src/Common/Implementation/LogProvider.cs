/*
 * Builds two independent file logs under the configured log path, one with the prefix Runtime and
 * one with Deployment, sharing a verbose switch. Each entry becomes a single line with a local
 * timestamp, level and vendor. That line is echoed to the console and appended to a file named
 * from the log's prefix plus the current day, so each day starts a new file.
 */
using System;
using System.IO;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Common.Implementation
{
    /// <summary>
    /// Writes the runtime and deployment logs to the console and to a daily file each under the log path.
    /// </summary>
    public class LogProvider : ILogProvider
    {
        public LogProvider(ILoggerConfig config, bool verbose)
        {
            Runtime = new FileLog(Path.Combine(config.LogPath, "Runtime"), verbose);
            Deployment = new FileLog(Path.Combine(config.LogPath, "Deployment"), verbose);
        }

        public ILog Runtime { get; }

        public ILog Deployment { get; }

        private class FileLog : ILog
        {
            private readonly string _filePrefix;
            private readonly bool _verbose;
            private readonly object _sync = new object();

            public FileLog(string filePrefix, bool verbose)
            {
                _filePrefix = filePrefix;
                _verbose = verbose;
            }

            public void Log(Vendor vendor, string message, params object[] args) => Write("INFO", vendor, Format(message, args), null);

            public void LogVerbose(Vendor vendor, string message, params object[] args)
            {
                // Only verbose entries depend on the switch; info and error entries are always
                // written.
                if (_verbose)
                    Write("VERBOSE", vendor, Format(message, args), null);
            }

            public void LogVerbose(string message, Exception exception = null)
            {
                if (_verbose)
                    Write("VERBOSE", Vendor.None, message, exception);
            }

            public void LogError(Vendor vendor, string message, params object[] args) => Write("ERROR", vendor, Format(message, args), null);

            public void LogError(Vendor vendor, string message, Exception exception) => Write("ERROR", vendor, message, exception);

            public void LogError(Vendor vendor, Exception exception, string message, params object[] args) => Write("ERROR", vendor, Format(message, args), exception);

            public void LogError(string message, Exception exception = null) => Write("ERROR", Vendor.None, message, exception);

            private static string Format(string message, object[] args)
            {
                // Without arguments the message is returned untouched, so braces in it are never
                // read as placeholders.
                if (args == null || args.Length == 0)
                    return message;
                try
                {
                    return string.Format(message, args);
                }
                catch (FormatException)
                {
                    // A mismatched format such as "{0} {1}" with the single argument "a" throws,
                    // and the entry becomes "{0} {1} a" instead of being lost.
                    return message + " " + string.Join(" ", args);
                }
            }

            private void Write(string level, Vendor vendor, string message, Exception exception)
            {
                var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level} [{vendor}] {message}";
                if (exception != null)
                    line += Environment.NewLine + exception;
                // The lock is per log, so concurrent writers to the same file do not interleave
                // their lines.
                lock (_sync)
                {
                    Console.WriteLine(line);
                    try
                    {
                        // The folder is created on every write, so a deleted log folder comes
                        // back. Only IOException is swallowed; other exceptions reach the caller.
                        Directory.CreateDirectory(Path.GetDirectoryName(_filePrefix));
                        File.AppendAllText($"{_filePrefix}-{DateTime.Now:yyyyMMdd}.log", line + Environment.NewLine);
                    }
                    catch (IOException)
                    {
                        // The console keeps the entry when the file can't be written.
                    }
                }
            }
        }
    }
}
