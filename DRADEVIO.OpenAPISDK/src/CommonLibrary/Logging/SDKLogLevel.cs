/*
 * Names the Logger's output levels, so (int)SDKLogLevel.Trace is 2, the number Logger.Trace
 * compares OutputType with.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// Values of CommonLibrarySetting.LogInfo.OutputType.
    /// </summary>
    public enum SDKLogLevel
    {
        None = Logger.OUTPUT_NONE,
        Fatal = Logger.OUTPUT_FATAL,
        Trace = Logger.OUTPUT_TRACE
    }
}
