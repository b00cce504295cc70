using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSL Protocol type.
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL3
        /// </summary>
        Ssl3    = 0x00000001,
        /// <summary>
        /// TLS
        /// </summary>
        Tls     = 0x00000002,
        /// <summary>
        /// TLS1.1
        /// </summary>
        Tls11   = 0x00000004,
        /// <summary>
        /// TLS1.2
        /// </summary>
        Tls12   = 0x00000008
    }
}
