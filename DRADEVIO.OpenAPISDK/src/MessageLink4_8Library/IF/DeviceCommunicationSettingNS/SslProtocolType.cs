using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSLプロトコル種別
    /// </summary>
    [FlagsAttribute]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL3
        /// </summary>
        Ssl3 = 0x01,

        /// <summary>
        /// TLS1.0
        /// </summary>
        Tls = 0x02,

        /// <summary>
        /// TLS1.1
        /// </summary>
        Tls11 = 0x04,

        /// <summary>
        /// TLS1.2
        /// </summary>
        Tls12 = 0x08
    }
}
