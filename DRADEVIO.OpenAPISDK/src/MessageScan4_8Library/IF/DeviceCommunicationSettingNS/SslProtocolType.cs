using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DeviceCommunicationSettingNS
{
    #region SslProtocolType enum
    /// <summary>
    /// Definition of SSL Connection Target
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL 3.0
        /// </summary>
        Ssl3 = 0x0001,
        /// <summary>
        /// TLS 1.0
        /// </summary>
        Tls = 0x0002,
        /// <summary>
        /// TLS 1.1
        /// </summary>
        Tls11 = 0x0004,
        /// <summary>
        /// TLS 1.2
        /// </summary>
        Tls12 = 0x0008
    }
    #endregion
}
