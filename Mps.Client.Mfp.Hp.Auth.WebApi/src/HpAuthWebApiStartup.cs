/*
 * Passes this assembly's startup type and the ordered handler list built in the Autofac module to
 * the shared Web API startup base.
 */
using System.Collections.Generic;
using System.Net.Http;
using Mps.Client.Mfp.Service.Commons.Implementation;

namespace Mps.Client.Mfp.Hp.Auth.WebApi
{
    public class HpAuthWebApiStartup : WebApiStartup
    {
        public HpAuthWebApiStartup(List<DelegatingHandler> handlers) : 
            base(typeof(HpAuthWebApiStartup), handlers)
        {
        }
    }
}
