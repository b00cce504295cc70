using System;
using System.Web.Http;
using System.Web.Http.Dispatcher;
using Autofac;
using Autofac.Integration.SignalR;
using Autofac.Integration.WebApi;
using Microsoft.AspNet.SignalR;
using Microsoft.Owin.Cors;
using Microsoft.Owin.Security.DataProtection;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.SignalRHost.Implementation;
using Mps.Client.Mfp.SignalRHost.Interfaces;
using Owin;
using Evritro.MpsClientMfpLibCommons.Commons.Web.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;

namespace Mps.Client.Mfp.SignalRHost
{
    public class SignalRHostStartup : IOwinWebAppStartup
    {
        private readonly IBackChannelEnvironment _backChannelEnvironment;
        private readonly ISecurePullPrintEnvironment _securePullPrintEnvironment;
        private readonly IGatewayEnvironment _gatewayEnvironment;

        public HttpConfiguration Config { get; set; }

        public ILifetimeScope container { get; set; }

        public IWebEnvironment environmentService { get; set; }

        public SignalRHostStartup(IBackChannelEnvironment backChannelEnvironment, ISecurePullPrintEnvironment securePullPrintEnvironment, IGatewayEnvironment gatewayEnvironment)
        {
            _backChannelEnvironment = backChannelEnvironment;
            _securePullPrintEnvironment = securePullPrintEnvironment;
            _gatewayEnvironment = gatewayEnvironment;
        }

        // This code configures SignalR and Web API.
        public void Configuration(IAppBuilder app)
        {
            // This must run first. It assigns GlobalHost.DependencyResolver and maps SignalR ahead
            // of the Web API middleware, and container must already be set.
            ConfigureBackChannel(app);

            // Configure Web API for SELF Hosting
            this.Config.DependencyResolver = new AutofacWebApiDependencyResolver(container);

            // The HTTP service is in a different assembly than the service interface
            // following directs Web API to search for controllers in the service interface assembly
            // and creates a dependency on the interface assembly
            this.Config.Services.Replace(typeof(IAssembliesResolver), new AssemblyBasedResolver(typeof(SignalRHostStartup)));

            // Web API routes
            this.Config.MapHttpAttributeRoutes();
            this.Config.Routes.MapHttpRoute(
                name: "APIDefaultWithAction",
                routeTemplate: "api/{controller}/{action}/{id}", 
                defaults: new { id = RouteParameter.Optional }
                );

            this.Config.Routes.MapHttpRoute(
                name: "APIDefault",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { controller = "Default", id = RouteParameter.Optional }
                );

            this.Config.Routes.MapHttpRoute(
                name: "Default",
                routeTemplate: "{controller}/{id}",
                defaults: new { controller = "Default", id = RouteParameter.Optional }
                );

            //Autofac middleware host resolution
            app.UseAutofacLifetimeScopeInjector(container);

            // Need CORS for authentication requests
            app.UseCors(CorsOptions.AllowAll);

            // AutofacWebApi middleware requires this configuration
            app.UseAutofacWebApi(this.Config);

            // Configure Web API runtime middleware
            app.UseWebApi(this.Config);
        }

        private void ConfigureBackChannel(IAppBuilder app)
        {
            // allows the server to use Autofac components
            var resolver = new AutofacDependencyResolver(container);

            // With the Redis backplane, messages sent on one host reach connections held by other
            // hosts that share the same event key.
            if (_backChannelEnvironment.UseRedisBackplane)
            {
                var config = new RedisScaleoutConfiguration(
                    _backChannelEnvironment.BackplaneConnectionString,
                    _backChannelEnvironment.BackplaneEventKey);
                resolver.UseStackExchangeRedis(config);

            }

            // The provider is only installed for a cloud-based site service; otherwise the OWIN
            // default stays in place.
            if (_securePullPrintEnvironment.IsCloudBasedSiteService)
            {
                // Use a data protection provider to protect passing of credentials
                app.SetDataProtectionProvider(new AesDataProtectionProvider(_backChannelEnvironment.SharedSignalrKey));
            }

            // GlobalHost.Configuration is resolved from the current dependency resolver, so the
            // settings below must come after this assignment or they would apply to the previous
            // resolver.
            GlobalHost.DependencyResolver = resolver;

            // Setting DisconnectTimeout also resets KeepAlive to a third of it. KeepAlive must
            // therefore be set afterwards and may not exceed that third: 15 s / 3 = 5 s.
            GlobalHost.Configuration.DisconnectTimeout = TimeSpan.FromSeconds(15);
            // This is the number of messages buffered per connection or group, not a byte count.
            GlobalHost.Configuration.DefaultMessageBufferSize = 1000;
            GlobalHost.Configuration.TransportConnectTimeout = TimeSpan.FromSeconds(10);
            // Zero lets a long-polling client issue its next poll immediately after each response.
            GlobalHost.Configuration.LongPollDelay = TimeSpan.FromSeconds(0);
            GlobalHost.Configuration.KeepAlive = TimeSpan.FromSeconds(5);

            // maximum size of websocket msg, send large content by streaming it.
            GlobalHost.Configuration.MaxIncomingWebSocketMessageSize = 64 * 1024; 

            var hubConfiguration = new HubConfiguration
            {
                Resolver = resolver,
                EnableDetailedErrors = true
            };

            // The gateway config can specify a longpoll timeout to match the load balancer.
            if (_gatewayEnvironment.GatewayLongPollingTimeout != null)
            {
                // The gateway value is in seconds, for example 55 gives a 55 s poll timeout.
                // Without it the fallback of 110 s equals SignalR's default.
                GlobalHost.Configuration.ConnectionTimeout = TimeSpan.FromSeconds(_gatewayEnvironment.GatewayLongPollingTimeout.Value);
            }
            else
            {
                GlobalHost.Configuration.ConnectionTimeout = TimeSpan.FromSeconds(110);
            }

            app.MapSignalR(hubConfiguration);
        }
    }
}
