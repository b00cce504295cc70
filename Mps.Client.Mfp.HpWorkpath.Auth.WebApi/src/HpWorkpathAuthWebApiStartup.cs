/*
 * Passes this type and the handler list built in the Autofac module to WebApiStartup, adding no
 * behavior of its own.
 */
using Mps.Client.Mfp.Service.Commons.Implementation;
using System.Collections.Generic;
using System.Net.Http;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi
{
	internal class HpWorkpathAuthWebApiStartup : WebApiStartup
	{
		public HpWorkpathAuthWebApiStartup(List<DelegatingHandler> handlers) :
			base(typeof(HpWorkpathAuthWebApiStartup), handlers)
		{
		}
	}
}
