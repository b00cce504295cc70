/*
 * Lists SSL/TLS protocol choices as bit flags, each on its own bit so several can combine.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.DeviceCommunicationSettingNS {
    /// <summary>
    /// 受信時に利用するSSLプロトコルのタイプ
    /// </summary>
    [Flags]
    public enum SslProtocolType {
        Ssl3 = 0x0001,
        Tls = 0x0002,
        Tls11 = 0x0004,
        /// <summary>
        /// Example: Tls11 | Tls12 gives 0x000C, which selects both versions.
        /// </summary>
        Tls12 = 0x0008,
    }
}
