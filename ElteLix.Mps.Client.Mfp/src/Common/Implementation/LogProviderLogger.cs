/*
 * Adapts Microsoft.Extensions.Logging to the service's runtime log by mapping each level onto one
 * of the ILog methods. The generic subclass lets it be resolved as ILogger<T>.
 */
using System;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Microsoft.Extensions.Logging;

namespace ElteLix.Mps.Client.Mfp.Common.Implementation
{
    /// <summary>
    /// Writes what the libraries log through Microsoft.Extensions.Logging to the runtime log.
    /// </summary>
    public class LogProviderLogger : ILogger
    {
        private readonly ILogProvider _logProvider;

        public LogProviderLogger(ILogProvider logProvider)
        {
            _logProvider = logProvider;
        }

        public IDisposable BeginScope<TState>(TState state) => null;

        /// <summary>
        /// Every level but None reports enabled; verbose filtering is left to the runtime log
        /// itself.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            var message = formatter(state, exception);
            // LogLevel.None matches no case, so nothing is written for it.
            switch (logLevel)
            {
                case LogLevel.Trace:
                case LogLevel.Debug:
                    _logProvider.Runtime.LogVerbose(message, exception);
                    break;
                case LogLevel.Information:
                case LogLevel.Warning:
                    // Log has no exception parameter, so the exception's text is appended to the
                    // message instead.
                    _logProvider.Runtime.Log(Vendor.None, exception == null ? message : message + " " + exception);
                    break;
                case LogLevel.Error:
                case LogLevel.Critical:
                    _logProvider.Runtime.LogError(message, exception);
                    break;
            }
        }
    }

    public class LogProviderLogger<T> : LogProviderLogger, ILogger<T>
    {
        public LogProviderLogger(ILogProvider logProvider) : base(logProvider)
        {
        }
    }
}
