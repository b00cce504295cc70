/*
 * Distinct single-bit flags that combine with bitwise OR, e.g. Tls11 | Tls12 gives 0xC.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DeviceCommunicationSettingNS
{
    [Flags]
    public enum SslProtocolType
    {
        Ssl3 = 0x1,
        Tls = 0x2,
        Tls11 = 0x4,
        Tls12 = 0x8
    }
}
