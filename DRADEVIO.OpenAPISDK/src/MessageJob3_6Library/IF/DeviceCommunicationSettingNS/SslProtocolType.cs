using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunication;
using System;
using System.Security.Cryptography.X509Certificates;


namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSL方式列挙型
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>SSLバージョン3.0</summary>
        Ssl3 = 0x00000001 ,

        /// <summary>
        /// Transport Layer Security の頭文字をとった暗号プロトコル
        /// TLS1.0を指定する列挙体メンバ。
        /// </summary>
        Tls = 0x00000002,

        /// <summary>
        /// Transport Layer Security の頭文字をとった暗号プロトコル
        /// TLS1.1を指定する列挙体メンバ。
        /// </summary>
        Tls11 = 0x00000004,

        /// <summary>
        /// Transport Layer Security の頭文字をとった暗号プロトコル
        /// TLS1.2を指定する列挙体メンバ。
        /// </summary>
        Tls12 = 0x00000008,
    }
}
