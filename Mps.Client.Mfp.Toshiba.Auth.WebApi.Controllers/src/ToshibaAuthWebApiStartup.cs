using System.Collections.Generic;
using System.Net.Http;
using Mps.Client.Mfp.Service.Commons.Implementation;

namespace Mps.Client.Mfp.Toshiba.Auth.WebApi
{
    /// <summary>
    /// Serves the controllers of this assembly behind the handlers, in the list's order.
    /// </summary>
    public class ToshibaAuthWebApiStartup : WebApiStartup
    {
        public ToshibaAuthWebApiStartup(List<DelegatingHandler> handlers) : base(typeof(ToshibaAuthWebApiStartup), handlers)
        {
        }
    }
}
