// Stand-in for the Microsoft.AspNet.SignalR.Core package: the global resolver and the hub configuration.
using System;
using System.Collections.Generic;
using Microsoft.AspNet.SignalR.Configuration;
using Microsoft.AspNet.SignalR.Infrastructure;

namespace Microsoft.AspNet.SignalR
{
    /// <summary>
    /// Only the settings and the connection manager are registered; the SignalR resolver also
    /// registers its message bus, serializer and other services, which give null here.
    /// </summary>
    public static class GlobalHost
    {
        private static readonly Lazy<IDependencyResolver> _defaultResolver = new Lazy<IDependencyResolver>(() => new DefaultDependencyResolver());
        private static IDependencyResolver _resolver;

        public static IDependencyResolver DependencyResolver
        {
            get { return _resolver ?? _defaultResolver.Value; }
            set { _resolver = value; }
        }

        public static IConfigurationManager Configuration => (IConfigurationManager)DependencyResolver.GetService(typeof(IConfigurationManager));

        public static IConnectionManager ConnectionManager => (IConnectionManager)DependencyResolver.GetService(typeof(IConnectionManager));
    }

    public class HubConfiguration
    {
        private IDependencyResolver _resolver;

        public IDependencyResolver Resolver
        {
            get { return _resolver ?? GlobalHost.DependencyResolver; }
            set { _resolver = value; }
        }

        // Sends the message of a hub method's exception to the client instead of a generic one.
        public bool EnableDetailedErrors { get; set; }
    }

    public interface IDependencyResolver
    {
        object GetService(Type serviceType);

        void Register(Type serviceType, Func<object> activator);
    }

    // Each resolver holds its own settings and connections; hubs are created through GetService.
    public class DefaultDependencyResolver : IDependencyResolver
    {
        private readonly Dictionary<Type, Func<object>> _activators = new Dictionary<Type, Func<object>>();

        public DefaultDependencyResolver()
        {
            var configuration = new Lazy<object>(() => new DefaultConfigurationManager());
            var connectionManager = new Lazy<object>(() => new ConnectionManager(this));
            Register(typeof(IConfigurationManager), () => configuration.Value);
            Register(typeof(IConnectionManager), () => connectionManager.Value);
        }

        public virtual object GetService(Type serviceType)
        {
            Func<object> activator;
            lock (_activators)
            {
                _activators.TryGetValue(serviceType, out activator);
            }
            return activator?.Invoke();
        }

        public virtual void Register(Type serviceType, Func<object> activator)
        {
            lock (_activators)
            {
                _activators[serviceType] = activator;
            }
        }
    }
}
