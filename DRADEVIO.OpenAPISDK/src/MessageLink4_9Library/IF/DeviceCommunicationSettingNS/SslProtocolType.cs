namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSL / TLS protocol version.
    /// </summary>
    [System.Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL 3.0
        /// </summary>
        Ssl3 = 0x01,

        /// <summary>
        /// TLS 1.0
        /// </summary>
        Tls = 0x02,

        /// <summary>
        /// TLS 1.1
        /// </summary>
        Tls11 = 0x04,

        /// <summary>
        /// TLS1.2
        /// </summary>
        Tls12 = 0x08,
    }
}
