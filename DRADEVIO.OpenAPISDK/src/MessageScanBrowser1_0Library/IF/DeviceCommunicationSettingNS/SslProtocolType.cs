using System;
using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSLプロトコル種別
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL3
        /// </summary>
        Ssl3 = 1,
        /// <summary>
        /// TLS
        /// </summary>
        Tls = 2,
        /// <summary>
        /// TLS1.1
        /// </summary>
        Tls11 = 4,
        /// <summary>
        /// TLS1.2
        /// </summary>
        Tls12 = 8
    }

}
