using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// A message name the application receives, and whether the device waits for a reply.
    /// </summary>
    public class MessageInfo
    {
        public enum enumMessageType
        {
            DevReq,
            DevRpt
        }

        public string MessageName;
        public enumMessageType MessageType;
    }

    /// <summary>
    /// One message body (the XML of the message element).
    /// </summary>
    public class MessageData
    {
        public string Message;
    }

    /// <summary>
    /// A device request: the handler reads Request and writes the reply into Response.
    /// </summary>
    public class DevRequestEventArgs : EventArgs
    {
        public string IPAddress;
        public MessageData Request = new MessageData();
        public MessageData Response = new MessageData();
    }

    /// <summary>
    /// A device report: nothing is returned to the device.
    /// </summary>
    public class DevReportEventArgs : EventArgs
    {
        public string IPAddress;
        public MessageData Report = new MessageData();
    }

    public delegate void DevReqMessageEventHandler(object sender, DevRequestEventArgs e);

    public delegate void DevRptMessageEventHandler(object sender, DevReportEventArgs e);
}

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
        public string ApplicationType;
        public string Major;
        public string Minor;
        public string Special;
    }
}

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Where and how the application listens for device messages. SslProtocolType takes the
    /// SslProtocolType flags enum of any message library (Ssl3 1, Tls 2, Tls11 4, Tls12 8).
    /// </summary>
    public class ReceiveSetting
    {
        public ushort Port;
        public bool Ssl;
        public string CertificateFilePath;
        public bool ClientCertificateRequired;
        public int Timeout;
        public int KeepAliveTimeout;
        public Enum SslProtocolType;
    }
}
