using System;

namespace DRADEVIO.OpenAPISDK.Common
{
    /// <summary>
    /// Base of the device event arguments.
    /// </summary>
    [Serializable]
    public class OpenAPIEventArgs : EventArgs
    {
    }
}

namespace DRADEVIO.OpenAPISDK.Common.TransmitterNS
{
    /// <summary>
    /// Base of the arguments of an error raised while a device message was handled.
    /// </summary>
    [Serializable]
    public class OpenAPIErrorEventArgs : DRADEVIO.OpenAPISDK.Common.OpenAPIEventArgs
    {
    }
}
