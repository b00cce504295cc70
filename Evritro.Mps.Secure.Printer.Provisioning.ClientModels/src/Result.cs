using System.Collections.Generic;
using System.Net;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels
{
    /// <summary>
    /// Outcome of one provisioning step: an HTTP status, a code naming the outcome in its context,
    /// and named values that explain it.
    /// </summary>
    public class Result
    {
        public HttpStatusCode HttpStatusCode { get; set; }

        public string Context { get; set; }

        public string Code { get; set; }

        public IDictionary<string, string> Parameters { get; set; }

        public bool IsSuccessStatusCode => (int)HttpStatusCode >= 200 && (int)HttpStatusCode <= 299;
    }
}
