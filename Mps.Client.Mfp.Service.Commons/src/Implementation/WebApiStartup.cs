/*
 * Builds the OWIN pipeline for a self-hosted Web API app. Config and container must be set before
 * Configuration is called, because it reads both. Controllers are resolved from the Autofac
 * container and are found only in the assembly of the given startup type. Requests pass through
 * CORS, optional compression and the IP address resolver, then the Web API handlers in list order,
 * then routing to a controller.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Dispatcher;
using Autofac;
using Autofac.Integration.WebApi;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Web.Commons.Middleware;
using Microsoft.Owin.Cors;
using Owin;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Configures a self-hosted Web API app that serves the controllers of the startup's own assembly,
    /// resolved from the container, behind the given message handlers in their order.
    /// </summary>
    public abstract class WebApiStartup : IOwinWebAppStartup
    {
        private readonly Type _startupType;
        private readonly List<DelegatingHandler> _handlers;

        /// <summary>
        /// Must be set before Configuration runs.
        /// </summary>
        public HttpConfiguration Config { get; set; }

        /// <summary>
        /// Must be set before Configuration runs. It resolves the controllers and the optional
        /// compression middleware.
        /// </summary>
        public ILifetimeScope container { get; set; }

        public IWebEnvironment environmentService { get; set; }

        protected WebApiStartup(Type startupType, List<DelegatingHandler> handlers)
        {
            _startupType = startupType;
            _handlers = handlers;
        }

        public void Configuration(IAppBuilder app)
        {
            Config.DependencyResolver = new AutofacWebApiDependencyResolver(container);
            // Limits controller discovery to the assembly that contains _startupType.
            Config.Services.Replace(typeof(IAssembliesResolver), new AssemblyBasedResolver(_startupType));

            // Attribute routes are mapped before the convention routes. Among the templates, the
            // first that matches wins, so "api/x/y/1" takes the action route.
            Config.MapHttpAttributeRoutes();
            Config.Routes.MapHttpRoute(
                name: "APIDefaultWithAction",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional });
            Config.Routes.MapHttpRoute(
                name: "APIDefault",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { controller = "Default", id = RouteParameter.Optional });
            Config.Routes.MapHttpRoute(
                name: "Default",
                routeTemplate: "{controller}/{id}",
                defaults: new { controller = "Default", id = RouteParameter.Optional });

            // The first handler in the list sees the request first and the response last.
            foreach (var handler in _handlers)
                Config.MessageHandlers.Add(handler);

            // The Autofac request scope must be in place before the Web API middleware that
            // resolves from it.
            app.UseAutofacLifetimeScopeInjector(container);
            app.UseCors(CorsOptions.AllowAll);
            // Compression is added only when it is registered in the container.
            if (container.TryResolve<OwinCompression>(out var compression))
                app.Use(compression);
            // Placed ahead of Web API so the caller's IP address is available to handlers such as
            // throttling.
            app.Use(new Web.Implementation.OwinWebApiIpAddressResolver.CurrentRequestHandler());
            app.UseAutofacWebApi(Config);
            app.UseWebApi(Config);
        }
    }
}
