// Stand-in for the Autofac.WebApi2 package: Web API dependency resolution from an Autofac lifetime scope.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Dependencies;
using Autofac.Core.Lifetime;

namespace Autofac.Integration.WebApi
{
    public class AutofacWebApiDependencyScope : IDependencyScope
    {
        /// <summary>
        /// A null scope is stored as given and fails only when first used, unlike Autofac.WebApi2,
        /// which throws ArgumentNullException in this constructor.
        /// </summary>
        public AutofacWebApiDependencyScope(ILifetimeScope lifetimeScope)
        {
            LifetimeScope = lifetimeScope;
        }

        public ILifetimeScope LifetimeScope { get; }

        public object GetService(Type serviceType)
        {
            return LifetimeScope.ResolveOptional(serviceType);
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            if (!LifetimeScope.IsRegistered(serviceType))
            {
                return Enumerable.Empty<object>();
            }
            return (IEnumerable<object>)LifetimeScope.Resolve(typeof(IEnumerable<>).MakeGenericType(serviceType));
        }

        public void Dispose()
        {
            LifetimeScope.Dispose();
        }
    }

    public class AutofacWebApiDependencyResolver : AutofacWebApiDependencyScope, IDependencyResolver
    {
        public AutofacWebApiDependencyResolver(ILifetimeScope container) : base(container)
        {
        }

        public IDependencyScope BeginScope()
        {
            return new AutofacWebApiDependencyScope(LifetimeScope.BeginLifetimeScope(MatchingScopeLifetimeTags.RequestLifetimeScopeTag));
        }
    }
}
