using System.Net;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Responses
{
    /// <summary>
    /// The outcome of delivering scanned data, as the device is answered.
    /// </summary>
    public class Responses
    {
        public HttpStatusCode ResponseStatus { get; set; } = HttpStatusCode.OK;

        public string ResponseMessage { get; set; }
    }
}
