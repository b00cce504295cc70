/*
 * Bit flags for SSL and TLS versions; each value is a distinct power of two, so several can be
 * combined with bitwise OR.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS
{
    [Flags()]
    public enum SslProtocolType
    {
        Ssl3 = 1, //Ssl3
        Tls = 2, //Tls
        Tls11 = 4, //Tls11
        Tls12 = 8 //Tls12
    }    
}
