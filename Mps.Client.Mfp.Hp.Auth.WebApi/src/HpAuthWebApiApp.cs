/*
 * Hosts the HP auth Web API in-process over the OWIN HttpListener server at the environment's web
 * address. The constructor hands the environment and a fresh HttpConfiguration to the startup, and
 * SetDependencyResolver gives the startup the container scope. Start launches the server with the
 * startup's Configuration, and Stop disposes the server handle that Start returned.
 */
using System;
using System.Web.Http;
using Autofac;
using Microsoft.Owin.Hosting;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;

namespace Mps.Client.Mfp.Hp.Auth.WebApi
{
    public class HpAuthWebApiApp : ISelfHostedWebApp
    {
        private readonly string _url;
        private readonly IOwinWebAppStartup _startup;
        private IDisposable _server;

        public HpAuthWebApiApp(IWebEnvironment environmentService, IOwinWebAppStartup startup)
        {
            _startup = startup;
            _startup.environmentService = environmentService;
            _startup.Config = new HttpConfiguration();
            _url = environmentService.WebAddress;
        }

        /// <summary>
        /// Stores the scope on the shared startup object that Start later passes to OWIN.
        /// </summary>
        public void SetDependencyResolver(ILifetimeScope scope)
        {
            _startup.container = scope;
        }

        public void Start()
        {
            Console.WriteLine("Service is starting at {0}", _url);

            var options = new StartOptions
            {
                Urls = { _url },
                ServerFactory = "Microsoft.Owin.Host.HttpListener"
            };

            _server = WebApp.Start(options, _startup.Configuration);

            // This removes an Entlib listener that throws an exception
            System.Diagnostics.Trace.Listeners.Remove("HostingTraceListener");
        }

        /// <summary>
        /// Only writes a message; the server keeps running until Stop disposes it.
        /// </summary>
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
