using System;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// The type of SSL/TLS protocol.
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// It can use SSL3.0.
        /// </summary>
        Ssl3 = 0x00000001,

        /// <summary>
        /// It can use TLS1.0.
        /// </summary>
        Tls = 0x00000002,
        
        /// <summary>
        /// It can use TLS1.1.
        /// </summary>
        Tls11 = 0x00000004,

        /// <summary>
        /// It can use TLS1.2.
        /// </summary>
        Tls12 = 0x00000008
    }
}
