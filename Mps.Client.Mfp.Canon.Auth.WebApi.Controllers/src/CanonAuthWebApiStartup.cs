using System.Collections.Generic;
using System.Net.Http;
using Mps.Client.Mfp.Service.Commons.Implementation;

namespace Mps.Client.Mfp.Canon.Auth.WebApi
{
    /// <summary>
    /// Serves the controllers of this assembly behind the handlers, in the list's order.
    /// </summary>
    public class CanonAuthWebApiStartup : WebApiStartup
    {
        public CanonAuthWebApiStartup(List<DelegatingHandler> handlers) : base(typeof(CanonAuthWebApiStartup), handlers)
        {
        }
    }
}
