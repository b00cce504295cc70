using System;

#region SslProtocolType
namespace DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Each version owns one bit, so versions combine with bitwise OR; for example Tls11 | Tls12 is
    /// 0x0C.
    /// </summary>
    [Flags()]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL Protocol 3.0
        /// </summary>
        Ssl3 = 0x01,

        /// <summary>
        /// TLS Protocol 1.0
        /// </summary>
        Tls = 0x02,

        /// <summary>
        /// TLS Protocol 1.1
        /// </summary>
        Tls11 = 0x04,

        /// <summary>
        /// TLS Protocol 1.2
        /// </summary>
        Tls12 = 0x08,
    }
}
#endregion
