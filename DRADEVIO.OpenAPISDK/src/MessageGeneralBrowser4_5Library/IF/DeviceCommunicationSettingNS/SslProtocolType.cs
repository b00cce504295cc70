namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DeviceCommunicationSettingNS
{
    using System;

    /// <summary>
    /// SSLプロトコル種別。
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL 3.0
        /// </summary>
        Ssl3 = 1,
        
        /// <summary>
        /// TLS
        /// </summary>
        Tls = 2,

        /// <summary>
        /// TLS 1.1
        /// </summary>
        Tls11 = 4,

        /// <summary>
        /// TLS 1.2
        /// </summary>
        Tls12 = 8
    }
}
