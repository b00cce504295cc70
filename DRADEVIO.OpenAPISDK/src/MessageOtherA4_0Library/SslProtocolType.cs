using System;

namespace DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSLバージョン列挙型
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL3
        /// </summary>
        Ssl3 = 1,

        /// <summary>
        /// TLS1.0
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
