namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Ssl protocol type
    /// </summary>
    [System.Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// Ssl3
        /// </summary>
        Ssl3 = 0x0001,
        /// <summary>
        /// Tls
        /// </summary>
        Tls = 0x0002,
        /// <summary>
        /// Tls 1.1
        /// </summary>
        Tls11 = 0x0004,
        /// <summary>
        /// Tls 1.2
        /// </summary>
        Tls12 = 0x0008,
    }
}
