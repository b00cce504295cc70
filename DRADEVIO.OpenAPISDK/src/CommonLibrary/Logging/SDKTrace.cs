/*
 * Sends a message to the Logger of the given MFPLogInfo, tagged with its Source, where the
 * Logger's level decides whether the line is written. Without log info or a Logger, the message
 * goes to System.Diagnostics.Trace with the level as its category.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// Static entry of the SDK log. Without an MFPLogInfo the line goes to System.Diagnostics.Trace.
    /// </summary>
    public static class SDKTrace
    {
        public static void Trace(string message, MFPLogInfo logInfo)
        {
            if (logInfo == null || logInfo.Logger == null)
            {
                // This path checks no level, so without log info every call reaches the Trace
                // listeners.
                System.Diagnostics.Trace.WriteLine(message, "TRACE");
                return;
            }
            logInfo.Logger.Trace(message, logInfo.Source);
        }

        public static void Fatal(string message, MFPLogInfo logInfo)
        {
            if (logInfo == null || logInfo.Logger == null)
            {
                System.Diagnostics.Trace.WriteLine(message, "FATAL");
                return;
            }
            logInfo.Logger.Fatal(message, logInfo.Source);
        }
    }
}
