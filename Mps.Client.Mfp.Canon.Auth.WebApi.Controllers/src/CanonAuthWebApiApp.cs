/*
 * Hosts the Canon Web API in-process with OWIN at the address the Canon web environment gives. The
 * constructor hands that environment and a fresh HttpConfiguration to the shared startup,
 * SetDependencyResolver stores the Autofac scope on the same startup, Start opens the listener
 * with the startup's Configuration, and Stop disposes of the listener.
 */
using System;
using System.Web.Http;
using Autofac;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using Microsoft.Owin.Hosting;
using Mps.Client.Mfp.Canon.Auth.WebApi.Interfaces;

namespace Mps.Client.Mfp.Canon.Auth.WebApi
{
    /// <summary>
    /// Self-hosted Web API app for the Canon endpoints, at the Canon web environment's address.
    /// </summary>
    public class CanonAuthWebApiApp : ISelfHostedWebApp
    {
        private readonly string _url;
        private readonly IOwinWebAppStartup _startup;
        private IDisposable _server;

        public CanonAuthWebApiApp(ICanonWebEnvironment webEnvironment, IOwinWebAppStartup startup)
        {
            _startup = startup;
            _startup.environmentService = webEnvironment;
            _startup.Config = new HttpConfiguration();
            _url = webEnvironment.WebAddress;
        }

        public void SetDependencyResolver(ILifetimeScope scope)
        {
            _startup.container = scope;
        }

        public void Start()
        {
            Console.WriteLine("Service is starting at {0}", _url);
            // The returned IDisposable is the running listener; it is kept so Stop can close it.
            _server = WebApp.Start(new StartOptions { Urls = { _url } }, _startup.Configuration);
        }

        /// <summary>
        /// Shutdown only writes a message; the listener stays open until Stop disposes of it.
        /// </summary>
        public void Shutdown()
        {
            Console.WriteLine("ServiceHost shutting down");
        }

        public void Stop()
        {
            Console.WriteLine("Server shutting down");
            // _server is set only in Start, so Stop needs a prior Start.
            _server.Dispose();
            Console.WriteLine("ServiceHost stopped");
        }
    }
}
