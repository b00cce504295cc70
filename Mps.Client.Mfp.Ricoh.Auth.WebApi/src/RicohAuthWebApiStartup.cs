/*
 * Passes the handler list chosen in the Autofac module to the shared startup, tagged with this
 * startup's type.
 */
using System.Net.Http;
using Mps.Client.Mfp.Service.Commons.Implementation;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi
{
    public class RicohAuthWebApiStartup : WebApiStartup
    {
        public RicohAuthWebApiStartup(List<DelegatingHandler> handlers) : base(typeof(RicohAuthWebApiStartup), handlers)
        {
            
        }
    }
}
