/*
 * Starts two self-hosted OWIN Web API apps on sibling paths of one base URL, sharing one Autofac
 * container, and checks over real HTTP that a GET to the first app's ping route returns the
 * registered string with the header its handler adds. The same route under the second app and an
 * unknown route under the first must both return 404.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using Autofac;
using Autofac.Integration.WebApi;
using Microsoft.Owin.Hosting;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class WebHostTests
    {
        [Fact]
        public async Task Request_UnderTheAppsPath_ReachesOnlyThatAppsControllerBehindItsHandlers()
        {
            var builder = new ContainerBuilder();
            builder.RegisterApiControllers(typeof(WebHostTests).Assembly);
            // This string is what Autofac injects into PingController's constructor, which is why
            // the body asserted below is "pong" in JSON quotes.
            builder.RegisterInstance("pong");
            var container = builder.Build();
            var baseUrl = TestHost.Settings()["BaseUrl"];

            // Config and container are set by initializers after construction, so they are in
            // place before Configuration is handed to WebApp.Start.
            var own = new PingStartup(new List<DelegatingHandler> { new StampHandler() }) { Config = new HttpConfiguration(), container = container };
            var other = new OtherAssemblyStartup { Config = new HttpConfiguration(), container = container };
            using (WebApp.Start(new StartOptions(baseUrl + "hp/"), own.Configuration))
            using (WebApp.Start(new StartOptions(baseUrl + "ricoh/"), other.Configuration))
            using (var client = new HttpClient())
            {
                var reply = await client.GetAsync(baseUrl + "hp/api/ping");
                Assert.Equal(HttpStatusCode.OK, reply.StatusCode);
                Assert.Equal("\"pong\"", await reply.Content.ReadAsStringAsync());
                Assert.Equal("stamped", string.Join("", reply.Headers.GetValues("X-Stamp")));

                // PingController is public in this test assembly, yet the second app, built from
                // the Composition type, is expected not to route to it.
                Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(baseUrl + "ricoh/api/ping")).StatusCode);
                Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(baseUrl + "hp/api/unknown")).StatusCode);
            }
        }

        private class PingStartup : WebApiStartup
        {
            public PingStartup(List<DelegatingHandler> handlers) : base(typeof(PingStartup), handlers)
            {
            }
        }

        private class OtherAssemblyStartup : WebApiStartup
        {
            public OtherAssemblyStartup() : base(typeof(Composition), new List<DelegatingHandler>())
            {
            }
        }

        private class StampHandler : DelegatingHandler
        {
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // The header is added only after the inner pipeline returns, so it lands on the
                // controller's response.
                var response = await base.SendAsync(request, cancellationToken);
                response.Headers.Add("X-Stamp", "stamped");
                return response;
            }
        }
    }

    [RoutePrefix("api/ping")]
    public class PingController : ApiController
    {
        private readonly string _answer;

        public PingController(string answer)
        {
            _answer = answer;
        }

        /// <summary>
        /// The empty route under the prefix maps GET api/ping to this action.
        /// </summary>
        [HttpGet, Route("")]
        public string Get() => _answer;
    }
}
