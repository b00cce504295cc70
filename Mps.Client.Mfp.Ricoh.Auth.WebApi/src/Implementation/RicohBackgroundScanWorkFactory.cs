/*
 * Gives background scan code its own dependency scope. Each BeginWork call opens a child of the
 * application scope, resolves the scanned-data, temporary-file and customer-context services from
 * it, and ties their lifetime to the returned work object.
 */
using Autofac;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class RicohBackgroundScanWorkFactory : IRicohBackgroundScanWorkFactory
    {
        private readonly RicohAuthApplicationScopeHolder _applicationScopeHolder;

        public RicohBackgroundScanWorkFactory(RicohAuthApplicationScopeHolder applicationScopeHolder)
        {
            _applicationScopeHolder = applicationScopeHolder;
        }

        public IRicohBackgroundScanWork BeginWork()
        {
            // This throws InvalidOperationException if the application scope has not yet been set
            // by the web app.
            return new RicohBackgroundScanWork(_applicationScopeHolder.BeginBackgroundScope());
        }

        private sealed class RicohBackgroundScanWork : IRicohBackgroundScanWork
        {
            private readonly ILifetimeScope _scope;

            public RicohBackgroundScanWork(ILifetimeScope scope)
            {
                _scope = scope;
                // These services are resolved once, when the work object is created, so they share
                // the one child scope and any per-scope instances in it.
                ScannedDataService = scope.Resolve<IScannedDataService>();
                TemporaryFileStorageService = scope.Resolve<ITemporaryFileStorageService>();
                CustomerContextHelper = scope.Resolve<ICustomerContextHelper>();
            }

            public IScannedDataService ScannedDataService { get; }
            public ITemporaryFileStorageService TemporaryFileStorageService { get; }
            public ICustomerContextHelper CustomerContextHelper { get; }

            /// <summary>
            /// Disposing the work ends the child scope and releases the instances it created, so
            /// callers must dispose it once they finish.
            /// </summary>
            public void Dispose()
            {
                _scope.Dispose();
            }
        }
    }
}
