namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DeviceCommunicationSettingNS {
    /// <summary>
    /// Communication protocol type of SSL
    /// </summary>
    [System.Flags]
    public enum SslProtocolType {
        /// <summary>SSL3</summary>
        Ssl3     = 0x01,
        /// <summary>TLS</summary>
        Tls      = 0x02,
        /// <summary>TLS1.1</summary>
        Tls11    = 0x04,
        /// <summary>TLS1.2</summary>
        Tls12    = 0x08
    };
}
