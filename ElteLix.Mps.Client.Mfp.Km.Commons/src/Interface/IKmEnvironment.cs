using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Interface
{
    /// <summary>
    /// Settings of the KM OpenAPI services: the device port and the application's listening ports, SSL and
    /// certificates, the SDK log level, the card readers' decoding and the scan transfer.
    /// </summary>
    public interface IKmEnvironment
    {
        int RemoteDevicePort { get; }
        int AuthListeningPort { get; }
        int PullPrintListeningPort { get; }
        int GeneralBrowserListeningPort { get; }
        bool UseSsl { get; }
        /// <summary>Seconds a request to a device may take.</summary>
        int ServerTimeOut { get; }
        string OpenApiCertificateFilePath { get; }
        string ClientCertificateFilePath { get; }
        LogLevel OpenApiLogLevel { get; }
        bool EnableSingleSignOn { get; }
        /// <summary>Milliseconds a card swipe waits before it is sent to the card queue.</summary>
        int CardSwipeTransmitDelay { get; }
        bool CustomCardReaderForceKeystroking { get; }
        string CustomCardReaderMask { get; }
        int CustomCardReaderShift { get; }
        bool CustomCardReaderReverse { get; }
        string OpenApiHost { get; }
        int WebDAVPortNumber { get; }
        bool SslEnabledForWebDAV { get; }
        string ScannedFileDirectory { get; }
    }
}
