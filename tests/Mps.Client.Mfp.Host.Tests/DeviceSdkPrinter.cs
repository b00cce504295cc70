using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using SdkPrinter;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The printer stand-in on a free port of this machine, with the SDK's process-wide client settings pointed at it.
    /// </summary>
    internal sealed class DeviceSdkPrinter : IDisposable
    {
        public DeviceSdkPrinter(int requestTimeout = 5000)
        {
            Printer = new Printer("127.0.0.1", TestHost.FreePort(), "127.0.0.1");
            Printer.Start();
            SDKServicePointManager.Client.Port = Printer.Address.Port;
            SDKServicePointManager.Client.Ssl = false;
            SDKServicePointManager.Client.RequestTimeout = requestTimeout;
            SDKServicePointManager.Client.UseDeviceDescription = false;
            SDKServicePointManager.Log.OutputDirectory = Path.Combine(Path.GetTempPath(), "sdk-tests");
            SDKServicePointManager.Server.Port = TestHost.FreePort();
        }

        public Printer Printer { get; }

        public int ListenPort => SDKServicePointManager.Server.Port;

        public void Dispose() => Printer.Dispose();
    }
}
