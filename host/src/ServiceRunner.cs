/*
 * Brings up the components held in an Autofac container and takes them down again. Start resolves
 * the eager-activation components and settings-change subscribers and discards them, so resolving
 * is only there to create them. It records each host, web app and child service only after its own
 * Start returns. Stop tears down just what was recorded and then clears the lists, so a second
 * Stop does nothing. That second call comes from Dispose after Program's own Stop, and Dispose
 * then disposes the container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Host
{
    /// <summary>
    /// Starts what the container holds in order (eager components, WCF service hosts, web apps, child
    /// services) and stops it in reverse order.
    /// </summary>
    public sealed class ServiceRunner : IDisposable
    {
        private readonly IContainer _container;
        private List<IServiceHostInitializer> _serviceHosts = new List<IServiceHostInitializer>();
        private List<ISelfHostedWebApp> _webApps = new List<ISelfHostedWebApp>();
        private List<IChildService> _childServices = new List<IChildService>();

        public ServiceRunner(IContainer container)
        {
            _container = container;
        }

        public void Start()
        {
            _container.Resolve<IEnumerable<IRequireEagerActivation>>();
            _container.Resolve<IEnumerable<ISettingsChangeSubscriber>>();

            foreach (var serviceHost in _container.Resolve<IEnumerable<IServiceHostInitializer>>())
            {
                serviceHost.Start();
                // If a Start throws, only the items recorded before it are stopped, by the Dispose
                // that Program's using block runs.
                _serviceHosts.Add(serviceHost);
            }

            var webApps = _container.Resolve<IEnumerable<ISelfHostedWebApp>>().ToList();
            // Every web app gets the container as its resolver before any web app starts.
            foreach (var webApp in webApps)
                webApp.SetDependencyResolver(_container);
            foreach (var webApp in webApps)
            {
                webApp.Start();
                _webApps.Add(webApp);
            }

            foreach (var childService in _container.Resolve<IEnumerable<IChildService>>())
            {
                childService.Start();
                _childServices.Add(childService);
            }
        }

        public void Stop()
        {
            foreach (var childService in Enumerable.Reverse(_childServices))
            {
                childService.Stop();
                // Child services are disposed as well as stopped, web apps are shut down, and
                // service hosts are only stopped.
                childService.Dispose();
            }

            foreach (var webApp in Enumerable.Reverse(_webApps))
            {
                webApp.Stop();
                webApp.Shutdown();
            }

            foreach (var serviceHost in Enumerable.Reverse(_serviceHosts))
                serviceHost.Stop();

            _childServices.Clear();
            _webApps.Clear();
            _serviceHosts.Clear();
        }

        public void Dispose()
        {
            Stop();
            _container.Dispose();
        }
    }
}
