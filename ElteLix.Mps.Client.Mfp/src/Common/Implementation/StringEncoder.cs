using System;
using System.Text;

namespace ElteLix.Mps.Client.Mfp.Common.Implementation
{
    /// <summary>
    /// Encodes a string for a field of a server context id: Base64 of its UTF-8 bytes, which is what
    /// the server context id serializer decodes.
    /// </summary>
    public class StringEncoder
    {
        public string EncodeString(string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value ?? string.Empty));
        }
    }
}
