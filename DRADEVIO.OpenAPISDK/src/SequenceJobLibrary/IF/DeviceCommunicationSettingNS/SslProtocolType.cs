/*
 * A Flags enum whose members are separate bits, so protocols can be combined; for example, Tls11 |
 * Tls12 has the value 12.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    [Flags]
    public enum SslProtocolType
    {
        /// <?>
        /// SSL3.
        /// </?>
        Ssl3 = 1,
        /// <?>
        /// TLS.
        /// </?>
        Tls = 2,
        /// <?>
        /// TLS11.
        /// </?>
        Tls11 = 4,
        /// <?>
        /// TLS12.
        /// </?>
        Tls12 = 8,

    }
}
