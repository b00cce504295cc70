/*
 * Holds the root lifetime scope, which must be set once at startup, and opens child scopes from it
 * for work done outside a request.
 */
using System;
using Autofac;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class RicohAuthApplicationScopeHolder
    {
        private ILifetimeScope _applicationScope;

        public void SetApplicationScope(ILifetimeScope applicationScope)
        {
            _applicationScope = applicationScope ?? throw new ArgumentNullException(nameof(applicationScope));
        }

        public ILifetimeScope BeginBackgroundScope()
        {
            // Calling this before SetApplicationScope fails fast with this exception instead of
            // returning a null scope.
            if (_applicationScope is null)
            {
                throw new InvalidOperationException("Application scope has not been initialized.");
            }

            return _applicationScope.BeginLifetimeScope();
        }
    }
}
