/*
 * Self-hosts the OWIN app at the environment's web address. The constructor fills the shared
 * startup object with the environment and a new HttpConfiguration. SetDependencyResolver must run
 * before Start, because the startup's Configuration method reads the container it sets. Start
 * opens an HttpListener server, Stop disposes it, and Shutdown only writes a message.
 */
using System;
using Autofac;
using Microsoft.Owin.Hosting;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;

namespace Mps.Client.Mfp.SignalRHost
{
    public class SignalRHostApp : ISelfHostedWebApp
    {
        private readonly string _url;
        private readonly IOwinWebAppStartup _startup;
        private IDisposable _server;

        public SignalRHostApp(IWebEnvironment environmentService, IOwinWebAppStartup startup)
        {
            _startup = startup;
            // The startup is mutated in place, so the configuration below sees these values when
            // WebApp.Start invokes it.
            _startup.environmentService = environmentService;
            _startup.Config = new System.Web.Http.HttpConfiguration();
            _url = environmentService.WebAddress;
        }

        public void SetDependencyResolver(ILifetimeScope scope)
        {
            _startup.container = scope;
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

            _server = WebApp.Start(options, _startup.Configuration);

            // This removes an Entlib listener that throws an exception
            System.Diagnostics.Trace.Listeners.Remove("HostingTraceListener");
        }

        /// <summary>
        /// Shutdown
        /// </summary>
        public void Shutdown()
        {
            Console.WriteLine("ServiceHost shutting down");
        }

        /// <summary>
        /// Call to close an open HTTP channel to the service
        /// </summary>
        public void Stop()
        {
            Console.WriteLine("Server shutting down");
            // Requires a prior Start; otherwise _server is still null.
            _server.Dispose();
            Console.WriteLine("ServiceHost stopped");
        }
    }
}
