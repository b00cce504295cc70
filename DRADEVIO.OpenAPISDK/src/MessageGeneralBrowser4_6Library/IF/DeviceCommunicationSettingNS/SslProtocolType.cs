using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS
{
    // If the program is HTTP or HTTPS
    [Flags]
#pragma warning disable CA1714 // Flags enums should have plural names
    public enum SslProtocolType
#pragma warning restore CA1714 // Flags enums should have plural names
    {
        /// <summary>
        /// 1 bit (On)
        /// </summary>
        Ssl3 = 0x01, // 0000001
        /// <summary>
        /// 2 bit (On)
        /// </summary>
        Tls = 0x02, // 0000010
        /// <summary>
        /// 3 bit (On)
        /// </summary>
        Tls11 = 0x04, // 0000100
        /// <summary>
        /// 4 bit (On)
        /// </summary>
        Tls12 = 0x08, // 0001000
    }
}
