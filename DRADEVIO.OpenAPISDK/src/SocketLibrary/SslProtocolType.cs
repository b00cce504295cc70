using System;

namespace DRADEVIO.OpenAPISDK.SocketLibrary
{
    /// <summary>
    /// The SSL/TLS protocols a connection to or from the device may use (the socket library's own copy of the
    /// value each message library declares in its device communication setting).
    /// </summary>
    [Flags]
    public enum SslProtocolType { Ssl3 = 1, Tls = 2, Tls11 = 4, Tls12 = 8 }
}
