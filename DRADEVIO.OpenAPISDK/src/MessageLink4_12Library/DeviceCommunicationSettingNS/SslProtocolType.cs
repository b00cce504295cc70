/*
 * Names SSL and TLS protocol versions as separate bits, so values combine, e.g. Tls|Tls12 is 10.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DeviceCommunicationSettingNS
{
    [Flags]
    public enum SslProtocolType
    {
        Ssl3 = 1,

        Tls = 2,

        Tls11 = 4,

        Tls12 = 8,

    }
}
