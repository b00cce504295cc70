using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Receive function version
    /// </summary>
    public enum ReceiveFunctionVersionType
    {
        /// <summary>
        /// Single device only
        /// </summary>
        Single = 0,
        /// <summary>
        /// Devices with a same authentication method
        /// </summary>
        AnyFunctionVersion = 1
    }
    /// <summary>
    /// SSL protocol type
    /// </summary>
    [System.Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL protocol Version 3
        /// </summary>
        Ssl3 = 0x01,
        /// <summary>
        /// TLS protocol Version 1.0.
        /// </summary>
        Tls = 0x02,
        /// <summary>
        /// TLS protocol Version 1.1.
        /// </summary>
        Tls11 = 0x04,
        /// <summary>
        /// TLS protocol Version 1.2.
        /// </summary>
        Tls12 = 0x08
    }
}
