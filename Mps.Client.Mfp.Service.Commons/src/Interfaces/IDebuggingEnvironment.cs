namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Switches for the debugging endpoints: the debug views, and the mock sign-in pages.
    /// </summary>
    public interface IDebuggingEnvironment
    {
        bool EnableDebug { get; }

        bool EnableMocks { get; }
    }
}
