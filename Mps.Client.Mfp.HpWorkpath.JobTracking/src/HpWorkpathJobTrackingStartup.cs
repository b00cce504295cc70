/*
 * Hands WebApiStartup this type and the handler list built by the Autofac module; all pipeline
 * behaviour comes from the base class.
 */
using System.Collections.Generic;
using System.Net.Http;
using Autofac.Core;
using Mps.Client.Mfp.Service.Commons.Implementation;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking
{
    internal class HpWorkpathJobTrackingStartup : WebApiStartup
    {
        public HpWorkpathJobTrackingStartup(List<DelegatingHandler> handlers) : base(typeof(HpWorkpathJobTrackingStartup), handlers)
        {
        }
    }
}
