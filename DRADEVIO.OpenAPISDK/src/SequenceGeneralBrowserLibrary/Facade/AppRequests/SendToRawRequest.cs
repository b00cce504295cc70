using System;
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// A print file sent to the raw port of a device, with the PJL commands put before it. Send queues it on the
    /// device's raw print client; the result comes back through the callback.
    /// </summary>
    public class SendToRawRequest
    {
        public SendToRawRequest()
        {
            FileFormat = PrintFileTypes.Undefine;
            PjlCommands = new PjlItemCollection();
        }

        /// <summary>The name of the print file (the job name).</summary>
        public string FileName { get; set; }

        /// <summary>The path of the print file, read when no stream is given.</summary>
        public string FilePath { get; set; }

        public PrintFileTypes FileFormat { get; set; }

        public PjlItemCollection PjlCommands { get; set; }

        /// <summary>The node of the application in the general browser that the job belongs to.</summary>
        public string AppNodeInGeneralBrowser { get; set; }

        public bool EnableAuthenticationParameters { get; set; }

        public int[] AuthenticationParameters { get; set; }

        /// <summary>Sends the file (fileStream, or the file at FilePath when it is null) to the raw port of the device at address.</summary>
        public void Send(string address, int port, SendToRawResultEventHandler callback, Stream fileStream = null, SocksProxy proxy = null)
        {
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }
            GeneralBrowserClient client = GeneralBrowserClientManager.GetGeneralBrowserClientWithSendToRaw(address);
            if (proxy == null)
            {
                client.SendToRaw(port, this, callback, fileStream);
            }
            else
            {
                client.SendToRaw(port, this, callback, fileStream, proxy);
            }
        }
    }

    /// <summary>A SOCKS proxy that the raw print connection goes through.</summary>
    public class SocksProxy
    {
        public string Address { get; set; }

        public int Port { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }

    /// <summary>One queued raw print job of a GeneralBrowserClient.</summary>
    internal class PrintJob
    {
        public PrintJob(int port, SendToRawRequest setting, SendToRawResultEventHandler callBack)
            : this(port, setting, callBack, null, null, 0, null, null)
        {
        }

        public PrintJob(int port, SendToRawRequest setting, SendToRawResultEventHandler callBack, Stream fileStream)
            : this(port, setting, callBack, fileStream, null, 0, null, null)
        {
        }

        public PrintJob(int port, SendToRawRequest setting, SendToRawResultEventHandler callBack,
            string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
            : this(port, setting, callBack, null, proxyAddress, proxyPort, proxyUserName, proxyPassword)
        {
        }

        public PrintJob(int port, SendToRawRequest setting, SendToRawResultEventHandler callBack, Stream fileStream,
            string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            Port = port;
            Setting = setting;
            CallBack = callBack;
            FileStream = fileStream;
            ProxyAddress = proxyAddress;
            ProxyPort = proxyPort;
            ProxyUserName = proxyUserName;
            ProxyPassword = proxyPassword;
        }

        public int Port { get; private set; }

        public SendToRawRequest Setting { get; private set; }

        public SendToRawResultEventHandler CallBack { get; private set; }

        public Stream FileStream { get; private set; }

        public string ProxyAddress { get; private set; }

        public int ProxyPort { get; private set; }

        public string ProxyUserName { get; private set; }

        public string ProxyPassword { get; private set; }
    }
}
