/*
 * Bit-flag protocol choices; values are powers of two, so Tls11|Tls12 gives 12.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DeviceCommunicationSettingNS
{
    using System;

    [Flags]
    public enum SslProtocolType
    {
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8
    }
}
