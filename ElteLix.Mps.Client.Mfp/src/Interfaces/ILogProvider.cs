using System;
using ElteLix.Mps.Client.Mfp.Constants;

namespace ElteLix.Mps.Client.Mfp.Interfaces
{
    /// <summary>
    /// The two logs of the service: what happens at run time, and what deployment to devices does.
    /// </summary>
    public interface ILogProvider
    {
        ILog Runtime { get; }

        ILog Deployment { get; }
    }

    public interface ILog
    {
        void Log(Vendor vendor, string message, params object[] args);

        void LogVerbose(Vendor vendor, string message, params object[] args);

        void LogVerbose(string message, Exception exception = null);

        void LogError(Vendor vendor, string message, params object[] args);

        void LogError(Vendor vendor, string message, Exception exception);

        void LogError(Vendor vendor, Exception exception, string message, params object[] args);

        void LogError(string message, Exception exception = null);
    }
}
