using System;

namespace DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.DeviceCommunicationSettingNS
{
    //////////////////////////////////////////////////////
    /// <summary>
    /// SSL protocol version Enumeration.
    /// </summary>
    //////////////////////////////////////////////////////
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// Version3.0
        /// </summary>
        Ssl3 = 0x01,
        /// <summary>
        /// Version1.0
        /// </summary>
        Tls = 0x02,
        /// <summary>
        /// Version1.1
        /// </summary>
        Tls11 = 0x04,
        /// <summary>
        /// Version1.2
        /// </summary>
        Tls12 = 0x08,
    }
}
