using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DeviceCommunicationSettingNS
{
    /// <summary> SSL/TLSプロトコルの種類 </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>SSL3.0</summary>
        Ssl3 = 0x0001,
        /// <summary>TLS1.0</summary>
        Tls = 0x0002,
        /// <summary>TLS1.1</summary>
        Tls11 = 0x0004,
        /// <summary>TLS1.2</summary>
        Tls12 = 0x0008
    }
}
