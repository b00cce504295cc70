using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSLプロトコル区分
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>SSLv3.0</summary>
        Ssl3 = 0x01,
        /// <summary>TLSv1.0</summary>
        Tls = 0x02,
        /// <summary>TLSv1.1</summary>
        Tls11 = 0x04,
        /// <summary>TLSv1.2</summary>
        Tls12 = 0x08,
    }
}
