using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSLプロトコル
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSLプロトコル3.0
        /// </summary>
        Ssl3 = 0x1,
        /// <summary>
        /// TLS 1.0
        /// </summary>
        Tls = 0x2,
        /// <summary>
        /// TLS 1.1
        /// </summary>
        Tls11 = 0x4,
        /// <summary>
        /// TLS 1.2
        /// </summary>
        Tls12 = 0x8
    }
}
