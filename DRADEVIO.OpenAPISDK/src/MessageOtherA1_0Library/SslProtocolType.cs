/*
 * SSL and TLS versions as bit flags; each is a distinct power of two, so Tls | Tls12 gives 10.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.DeviceCommunicationSettingNS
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
