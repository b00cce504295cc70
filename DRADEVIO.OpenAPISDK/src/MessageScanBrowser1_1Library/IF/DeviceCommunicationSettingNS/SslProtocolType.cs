/*
 * Bit flags naming SSL and TLS protocol versions, so several versions can be combined in one
 * value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DeviceCommunicationSettingNS
{
    [Flags]
    public enum SslProtocolType : int
    {
        /// <summary>
        /// SSL 3.0
        /// </summary>
        Ssl3                    = 1<<0,

        Tls                     = 1<<1,
        Tls11                   = 1<<2,
        /// <summary>
        /// Each member holds a distinct bit, so all four combined give 15.
        /// </summary>
        Tls12 = 1<<3,
    }
}
