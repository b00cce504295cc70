/*
 * Lists SSL and TLS versions as separate bits, so one value can hold several.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// SSL Protocol Type
    /// </summary>
    [Flags()]
    public enum SslProtocolType
    {
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        /// <summary>
        /// Bits add up: Tls11 | Tls12 gives 12.
        /// </summary>
        Tls12 = 8
    }
}
