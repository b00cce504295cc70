using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSLプロトコルの種類を定義する列挙型です。
    /// </summary>
    [FlagsAttribute]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL 3.0を使用します。
        /// </summary>
        Ssl3 = 0x01,
        /// <summary>
        /// TLS 1.0を使用します。
        /// </summary>
        Tls = 0x02,
        /// <summary>
        /// TLS 1.1を使用します。
        /// </summary>
        Tls11 = 0x04,
        /// <summary>
        /// TLS 1.2を使用します。
        /// </summary>
        Tls12 = 0x08
    }
}
