/*
 * Connects the event bus to the local observers. StartAsync registers five broadcast subscriptions
 * one after another, and each SubscribeAsync call keeps retrying every 60 seconds until the bus
 * accepts it. Each incoming event is forwarded to one observer, usually with just its customer id.
 * Secure printer events are split by event type between the admin credential observer and the
 * secure printer observer.
 */
using System;
using System.Threading.Tasks;
using Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.Events;
using Evritro.Mps.SecurePrinters;
using Evritro.Mps.SecureReleaseSettingsService;
using Evritro.Mps.ThemeService;

namespace Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Implementation
{
    public class MpsEventSubscriber : IMpsEventSubscriber
    {
        private readonly IEventBus _eventBus;
        private readonly ILogProvider _logProvider;

        private readonly ISecureReleaseSettingsChangedEventObserver _secureReleaseSettingsChangedEventObserver;
        private readonly IThemeChangedEventObserver _themeChangedEventObserver;
        private readonly IDeviceProfileChangedEventObserver _deviceProfileChangedEventObserver;
        private readonly IAdminCredentialChangedEventObserver _adminCredentialChangedEventObserver;
        private readonly ISecurePrinterChangedEventObserver _securePrinterChangedEventObserver;
        private readonly IDeviceCodeAuthorizationEventObserver _deviceCodeAuthorizationEventObserver;

        public MpsEventSubscriber(
            IEventBus eventBus,
            ILogProvider logProvider,
            ISecureReleaseSettingsChangedEventObserver secureReleaseSettingsChangedEventObserver,
            IThemeChangedEventObserver themeChangedEventObserver,
            IDeviceProfileChangedEventObserver deviceProfileChangedEventObserver,
            IAdminCredentialChangedEventObserver adminCredentialChangedEventObserver,
            ISecurePrinterChangedEventObserver securePrinterChangedEventObserver,
            IDeviceCodeAuthorizationEventObserver deviceCodeAuthorizationEventObserver)
        {
            _eventBus = eventBus;
            _logProvider = logProvider;

            _secureReleaseSettingsChangedEventObserver = secureReleaseSettingsChangedEventObserver;
            _themeChangedEventObserver = themeChangedEventObserver;
            _deviceProfileChangedEventObserver = deviceProfileChangedEventObserver;
            _adminCredentialChangedEventObserver = adminCredentialChangedEventObserver;
            _securePrinterChangedEventObserver = securePrinterChangedEventObserver;
            _deviceCodeAuthorizationEventObserver = deviceCodeAuthorizationEventObserver;
        }

        /// <summary>
        /// Each await waits for its subscription to succeed, so while the bus keeps failing on one
        /// event type, every later subscription is still not attempted.
        /// </summary>
        public async Task StartAsync()
        {
            // Three subscriptions share the "secure-release-settings" prefix. They still get
            // distinct subscription names, because SubscribeAsync appends the event type name.
            await SubscribeAsync<SecureReleaseSettingsChangedEvent>(eventData => _secureReleaseSettingsChangedEventObserver.OnSettingsChangedEvent(eventData.CustomerId), "secure-release-settings");
            await SubscribeAsync<ThemeSettingChangedEvent>(eventData => _themeChangedEventObserver.OnThemeChangedEvent(eventData.CustomerId), "theme-service");
            await SubscribeAsync<DeviceProfileChangedEvent>(eventData => _deviceProfileChangedEventObserver.OnDeviceProfileChangedEvent(eventData.CustomerId), "secure-release-settings");
            await SubscribeAsync<SecurePrinterChangedEvent>(HandleSecurePrinterChangedEvent, "secure-release-settings");
            await SubscribeAsync<Evritro.IdentityModel.Events.DeviceCodeAuthorizationEvent>(evt => _deviceCodeAuthorizationEventObserver.OnDeviceCodeAuthorizationEvent(evt), "MfpSiteService");
        }

        /// <summary>
        /// Only AdminCredentialsUpdated goes to the admin credential observer. Every other
        /// EventType goes to the secure printer observer, and both receive the CustomerGuid.
        /// </summary>
        private Task HandleSecurePrinterChangedEvent(SecurePrinterChangedEvent eventData)
        {
            if (eventData.EventType == EventType.AdminCredentialsUpdated)
                return _adminCredentialChangedEventObserver.OnAdminCredentialChangedEvent(eventData.CustomerGuid);

            return _securePrinterChangedEventObserver.OnSecurePrinterChangedEvent(eventData.CustomerGuid);
        }

        /// <summary>
        /// Returns only after SubscribeForBroadcast completes without throwing. There is no retry
        /// limit.
        /// </summary>
        private async Task SubscribeAsync<T>(Func<T, Task> handleEvent, string service)
            where T : class
        {
            var eventName = typeof(T).Name;
            // Uses the type name without its namespace. For example, "MfpSiteService" and
            // DeviceCodeAuthorizationEvent give "MfpSiteService-DeviceCodeAuthorizationEvent".
            var serviceName = service + "-" + eventName;

            while (true)
            {
                try
                {
                    _logProvider.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.MPS, $"Initializing {eventName} subscription");
                    // The callback drops the Task returned by handleEvent, so the bus does not
                    // wait for the handler to finish.
                    _eventBus.SubscribeForBroadcast<T>(serviceName, eventData => { handleEvent(eventData); });
                    _logProvider.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.MPS, $"Initialized {eventName} subscription successfully");
                    break;
                }
                catch (Exception e)
                {
                    // The delay is a fixed 60 seconds on every attempt, with no backoff.
                    var retrySeconds = 60;
                    _logProvider.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.MPS, e, $"Failed to subscribe to {eventName}; will retry in {retrySeconds} seconds.");
                    await Task.Delay(TimeSpan.FromSeconds(retrySeconds));
                }
            }
        }
    }
}
