/*
 * Hosts the job-tracking Web API in-process on OWIN's HttpListener server, but only when the
 * secure pull print environment is not cloud-based; otherwise every method does nothing. The
 * constructor wires the injected startup with the web environment and a new HttpConfiguration,
 * SetDependencyResolver gives it the Autofac scope, Start opens the server at the environment's
 * web address, and Stop disposes it. SetDependencyResolver should run before Start so the
 * container is already set when WebApp.Start calls the startup's Configuration.
 */
using Autofac;
using Microsoft.Owin.Hosting;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.Web.Http;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking
{
    internal class HpWorkpathJobTrackingApp : ISelfHostedWebApp
    {
        /// <summary>
        /// Fixed at construction; when false, the startup and URL are never assigned and all later
        /// calls skip their work.
        /// </summary>
        readonly bool _isEnabled;
        readonly string _url;
        readonly ElteLix.Mps.Client.Mfp.Web.Commons.Interface.IOwinWebAppStartup _startup;
        /// <summary>
        /// Stays null until Start succeeds, so Stop relies on Start having run first.
        /// </summary>
        IDisposable _server;

        public HpWorkpathJobTrackingApp(IWebEnvironment webEnvironment, ISecurePullPrintEnvironment sppEnvironment, ElteLix.Mps.Client.Mfp.Web.Commons.Interface.IOwinWebAppStartup startup)
        {
            _isEnabled = !sppEnvironment.IsCloudBasedSiteService;
            if (_isEnabled)
            {
                _startup = startup;
                _startup.environmentService = webEnvironment;
                _startup.Config = new System.Web.Http.HttpConfiguration();
                _url = webEnvironment.WebAddress;
            }
        }

        public void SetDependencyResolver(ILifetimeScope scope)
        {
            if (_isEnabled)
            {
                _startup.container = scope;
            }
        }

        public void Start()
        {
            if (_isEnabled)
            {
                Console.WriteLine("Service is starting at {0}", _url);

                var options = new StartOptions
                {
                    Urls = { _url },
                    ServerFactory = "Microsoft.Owin.Host.HttpListener"
                };

                // WebApp.Start invokes Configuration to build the pipeline; the returned
                // disposable owns the listener.
                _server = WebApp.Start(options, _startup.Configuration);

                // This removes an Entlib listener that throws an exception
                System.Diagnostics.Trace.Listeners.Remove("HostingTraceListener");
            }
        }

        /// <summary>
        /// Only logs; the server keeps listening until Stop disposes it.
        /// </summary>
        public void Shutdown()
        {
            if (_isEnabled)
            {
                Console.WriteLine("ServiceHost shutting down");
            }
        }

        public void Stop()
        {
            if (_isEnabled)
            {
                Console.WriteLine("Server shutting down");

                _server.Dispose();

                Console.WriteLine("ServiceHost stopped");
            }
        }

    }
}
