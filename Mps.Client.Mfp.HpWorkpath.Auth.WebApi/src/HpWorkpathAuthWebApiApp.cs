/*
 * Hosts the OWIN Web API server at the environment's web address. The constructor gives the
 * startup object the environment and a new HttpConfiguration, and SetDependencyResolver hands it
 * the Autofac scope. Start opens the HttpListener server and Stop disposes it. _server is set only
 * in Start, so Start has to run before Stop.
 */
using Autofac;
using Microsoft.Owin.Hosting;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using System;
using System.Web.Http;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi
{
	internal class HpWorkpathAuthWebApiApp : ISelfHostedWebApp
	{
		private readonly string _url;
		private readonly IOwinWebAppStartup _startup;
		/// <summary>
		/// Handle returned by WebApp.Start; disposing it in Stop closes the server.
		/// </summary>
		private IDisposable _server;

		public HpWorkpathAuthWebApiApp(IWebEnvironment webEnvironment,
									   ISecurePullPrintEnvironment sppEnvironment,
									   IOwinWebAppStartup startup)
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

			var options = new StartOptions
			{
				Urls = { _url },
				ServerFactory = "Microsoft.Owin.Host.HttpListener"
			};

			// OWIN calls the startup's Configuration method here to build the request pipeline.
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
