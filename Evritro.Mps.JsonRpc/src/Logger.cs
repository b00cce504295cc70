using System;

namespace Evritro.Mps.JsonRpc
{
    public enum LogLevel
    {
        Trace,
        Debug,
        Information,
        Warning,
        Error,
        Fatal
    }

    public class LogData
    {
        public LogLevel Level { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Library log output; nothing is written unless the application sets <see cref="Redirect"/>.
    /// </summary>
    public static class Logger
    {
        public static Action<LogData> Redirect { get; set; }

        internal static void Log(LogLevel level, string message, Exception exception = null)
        {
            Redirect?.Invoke(new LogData
            {
                Level = level,
                Message = exception == null ? message : message + ": " + exception
            });
        }
    }
}
