/*
 * Hosts the Ricoh authentication web API in-process with OWIN over HttpListener. The constructor
 * prepares the startup object and takes the listening address from the web environment.
 * SetDependencyResolver hands the container scope to the startup and the scope holder. Start opens
 * the server, and Stop disposes it.
 */
using System;
using Autofac;
using System.Web.Http;
using Microsoft.Owin.Hosting;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi
{
    public class RicohAuthWebApiApp : ISelfHostedWebApp
    {
        private readonly string _url;
        private readonly IOwinWebAppStartup _startup;
        private IDisposable _server;

        public RicohAuthWebApiApp(IWebEnvironment webEnvironment,
            ISecurePullPrintEnvironment sppEnvironment,
            IOwinWebAppStartup startup)
        {
            _startup = startup;
            // Gives the startup the environment and a fresh HttpConfiguration before it runs.
            _startup.environmentService = webEnvironment;
            _startup.Config = new  HttpConfiguration();
            
            _url = webEnvironment.WebAddress;
        }

        public void SetDependencyResolver(ILifetimeScope scope)
        {
            // connect dependency resolver to the WEBAPI
            _startup.container = scope;
            // Registers the same scope as the root for background work, so scans can open child
            // scopes after their request ends.
            scope.Resolve<RicohAuthApplicationScopeHolder>().SetApplicationScope(scope);
        }

        /// <summary>
        /// Starts the service
        /// </summary>
        public void Start()
        {
            Console.WriteLine("Service is starting at {0}", _url);

            var options = new StartOptions
            {
                Urls = { _url },
                ServerFactory = "Microsoft.Owin.Host.HttpListener"
            };

            // Keeps the server handle, which Stop needs; calling Stop before Start would find it
            // null.
            _server = WebApp.Start(options, _startup.Configuration);

            // This removes an Entlib listener that throws an exception
            System.Diagnostics.Trace.Listeners.Remove("HostingTraceListener");
        }

        public void Shutdown()
        {
            Console.WriteLine("ServiceHost shutting down");
        }

        public void Stop()
        {
            Console.WriteLine("Server shutting down");
            _server.Dispose();
            Console.WriteLine("ServiceHost stopped");
        }
    }
}
