using System;

namespace Evritro.MpsClientMfpClientAuthCommon.Implementation
{
    /// <summary>
    /// A sign-in the identity service refused for a known reason; the message is the error key
    /// shown at the device.
    /// </summary>
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message)
        {
        }
    }
}
