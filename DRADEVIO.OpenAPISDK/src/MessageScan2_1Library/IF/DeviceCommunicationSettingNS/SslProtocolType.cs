using System;
using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>SSL protocol used for communication with the MFP.</summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>"Ssl3"</summary>
        Ssl3 = 1,

        /// <summary>"Tls"</summary>
        Tls = 2,

        /// <summary>"Tls11"</summary>
        Tls11 = 4,

        /// <summary>"Tls12"</summary>
        Tls12 = 8,
    }

    
}
