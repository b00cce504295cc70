using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>SSLプロトコルタイプ</summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>SSLv3</summary>
        Ssl3 = 1,
        /// <summary>TLSv1.0</summary>
        Tls = 2,
        /// <summary>TLSv1.1</summary>
        Tls11 = 4,
        /// <summary>TLSv1.2</summary>
        Tls12 = 8,
    }
}
