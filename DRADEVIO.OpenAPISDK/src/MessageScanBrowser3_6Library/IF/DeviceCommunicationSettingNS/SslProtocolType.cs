using System;
namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Ssl Protocol Label
    /// </summary>
    [FlagsAttribute]
    public enum SslProtocolType
    {
        /// <summary>
        /// Enable SSL3
        /// </summary>
        Ssl3 = 0x01,
        /// <summary>
        /// Enable TLS
        /// </summary>
        Tls = 0x02,
        /// <summary>
        /// Enable TLS1_1
        /// </summary>
        Tls11 = 0x04,
        /// <summary>
        /// Enable TLS1_2
        /// </summary>
        Tls12 = 0x08
    }
}
