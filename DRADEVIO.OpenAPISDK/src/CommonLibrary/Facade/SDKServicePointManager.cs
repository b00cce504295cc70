using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Process-wide settings the facade servers and clients start from: how to reach devices
    /// (Client), how devices reach the application (Server), the SDK log, and the OpenAPI login and
    /// protocol version sent to devices.
    /// </summary>
    public static class SDKServicePointManager
    {
        private static readonly ClientSetting s_Client = new ClientSetting();
        private static readonly ServerSetting s_Server = new ServerSetting();
        private static readonly LogSetting s_Log = new LogSetting();
        private static readonly OpenAPIAuthenticationSetting s_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
        private static readonly OpenAPIVersionSetting s_OpenAPIVersion = new OpenAPIVersionSetting { Major = 101, Minor = 0 };

        public static ClientSetting Client { get { return s_Client; } }
        public static ServerSetting Server { get { return s_Server; } }
        public static LogSetting Log { get { return s_Log; } }
        public static OpenAPIAuthenticationSetting OpenAPIAuthentication { get { return s_OpenAPIAuthentication; } }
        public static OpenAPIVersionSetting OpenAPIVersion { get { return s_OpenAPIVersion; } }
    }

    /// <summary>
    /// Connection to the device's OpenAPI port. Times are in milliseconds.
    /// </summary>
    public class ClientSetting
    {
        public ClientSetting()
        {
            Port = 50001;
            RequestTimeout = 5000;
            SslProtocolType = SslProtocolType.Tls | SslProtocolType.Tls11 | SslProtocolType.Tls12;
        }

        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public int RequestTimeout { get; set; }
        public Uri ProxyUri { get; set; }
        public NetworkCredential ProxyCredentials { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
        public bool UseDeviceDescription { get; set; }
    }

    /// <summary>
    /// The application's listener for device requests. Times are in milliseconds.
    /// </summary>
    public class ServerSetting
    {
        public ServerSetting()
        {
            Port = 50001;
            ReceiveTimeout = 30000;
            KeepAliveTimeout = 30000;
            SslProtocolType = SslProtocolType.Tls | SslProtocolType.Tls11 | SslProtocolType.Tls12;
        }

        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }
        public bool ClientCertificateRequired { get; set; }
        public int ReceiveTimeout { get; set; }
        public int KeepAliveTimeout { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
        public bool UseProxy { get; set; }
    }

    /// <summary>
    /// SDK log: folder, level and the size (MB) at which the file is rotated.
    /// </summary>
    public class LogSetting
    {
        public LogSetting()
        {
            LogLevel = LogLevel.Fatal;
            MaxFileSize = 10;
        }

        public string OutputDirectory { get; set; }
        public LogLevel LogLevel { get; set; }
        public int MaxFileSize { get; set; }
    }

    /// <summary>
    /// Level of the SDK log; the value is the log output type of the common library setting.
    /// </summary>
    public enum LogLevel
    {
        None = Logging.Logger.OUTPUT_NONE,
        Fatal = Logging.Logger.OUTPUT_FATAL,
        Trace = Logging.Logger.OUTPUT_TRACE
    }

    [Flags]
    public enum SslProtocolType
    {
        Ssl3 = 0x01,
        Tls = 0x02,
        Tls11 = 0x04,
        Tls12 = 0x08
    }

    public class OpenAPIAuthenticationSetting
    {
        public string LoginName { get; set; }
        public string Password { get; set; }
    }

    public class OpenAPIVersionSetting
    {
        public int Major { get; set; }
        public int Minor { get; set; }
    }
}
