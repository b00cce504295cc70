/*
 * Starts the cloud event subscriptions, but only when the site service is cloud based.
 */
using Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;

namespace Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Implementation
{
    internal class CloudSettingsChangeNotificationObserverService : IChildService, IDisposable
    {
        private readonly IMpsEventSubscriber _mpsEventSubscriber;

        public CloudSettingsChangeNotificationObserverService(ISecurePullPrintEnvironment securePullPrintEnvironment, Func<IMpsEventSubscriber> mpsEventSubscriberFactory)
        {
            // The factory is invoked only in the cloud case. Otherwise the field stays null and
            // Start does nothing.
            _mpsEventSubscriber = securePullPrintEnvironment.IsCloudBasedSiteService
                ? mpsEventSubscriberFactory.Invoke()
                : null;
        }

        public void Dispose()
        {}

        public void Start()
        {
            // The task is not awaited, so Start returns at once while the subscriptions and their
            // retries continue in the background.
            _mpsEventSubscriber?.StartAsync();
        }

        public void Stop()
        {}
    }
}
