// Stand-in for the Autofac.SignalR package: a SignalR resolver that takes services (hubs included) from an Autofac scope first.
using System;
using Microsoft.AspNet.SignalR;

namespace Autofac.Integration.SignalR
{
    public class AutofacDependencyResolver : DefaultDependencyResolver
    {
        private readonly ILifetimeScope _lifetimeScope;

        public AutofacDependencyResolver(ILifetimeScope lifetimeScope)
        {
            _lifetimeScope = lifetimeScope ?? throw new ArgumentNullException(nameof(lifetimeScope));
        }

        public ILifetimeScope LifetimeScope => _lifetimeScope;

        public override object GetService(Type serviceType)
        {
            return _lifetimeScope.ResolveOptional(serviceType) ?? base.GetService(serviceType);
        }
    }
}
