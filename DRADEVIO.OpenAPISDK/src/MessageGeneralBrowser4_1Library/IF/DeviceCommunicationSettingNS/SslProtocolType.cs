/*
 * Bit-flag SSL protocol kinds that can be OR-combined, so Tls11 | Tls12 gives 0x0C.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>SSL通信で使用するプロトコル種別を表す</summary>
    [Flags]
    public enum SslProtocolType
    {
        Ssl3 = 0x01,
        Tls = 0x02,
        Tls11 = 0x04,
        Tls12 = 0x08,
    }
}
