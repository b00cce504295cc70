/*
 * Answers the device services' questions about a customer's settings, such as pull print, scan-to,
 * guest print, login timeout, theme, card types and printer admin credentials. It reads these
 * through SppSecureReleaseSettingsClient and ISecurePrinters, and every read goes through
 * GetCachedAsync. GetCachedAsync keeps the load task in a per-customer dictionary, so concurrent
 * callers share one request and later callers get the finished result. A failed read is removed so
 * the next call tries again. The cloud change events empty a customer's dictionary, or all of them
 * for Guid.Empty. Settings, device-profile and theme events also call every registered
 * ISettingsChangeSubscriber, so the subscribers can re-read the settings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePrinters;
using Evritro.Mps.SecureReleaseSettingsService;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Reads each customer's settings from the cloud once and keeps them until the cloud says they
    /// changed; then that customer's entries are dropped and the subscribers told. A customer id of
    /// Guid.Empty in a change event stands for every customer. Register it as a single instance.
    /// </summary>
    public class SppSettingsService : ISppSettingsService, ISecureReleaseSettingsChangedEventObserver,
        IDeviceProfileChangedEventObserver, IAdminCredentialChangedEventObserver, IThemeChangedEventObserver, ISecurePrinterChangedEventObserver
    {
        /// <summary>
        /// Loads the settings, pull-print flag and login settings that the getters cache.
        /// </summary>
        private readonly SppSecureReleaseSettingsClient _settingsClient;
        /// <summary>
        /// Loads the customer's printers, from which the admin credentials are taken.
        /// </summary>
        private readonly ISecurePrinters _securePrinters;
        private readonly ISiteServiceEnvironment _siteServiceEnvironment;
        private readonly ILogProvider _logger;
        /// <summary>
        /// The outer key is the customer. The inner keys are "Settings/{assetId}",
        /// "EnablePullPrint", "LoginSettings" and "AdminCredentials/{assetId}". Each value is a
        /// Task&lt;T&gt; stored as Task, so a key must always be read with the same T or the cast
        /// in GetCachedAsync throws.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, ConcurrentDictionary<string, Task>> _cache = new ConcurrentDictionary<Guid, ConcurrentDictionary<string, Task>>();
        /// <summary>
        /// Every access locks on the list itself. DropAndNotify copies the list under that lock
        /// before it calls anyone.
        /// </summary>
        private readonly List<ISettingsChangeSubscriber> _subscribers = new List<ISettingsChangeSubscriber>();

        public SppSettingsService(SppSecureReleaseSettingsClient settingsClient, ISecurePrinters securePrinters,
            ISiteServiceEnvironment siteServiceEnvironment, ILogProvider logger)
        {
            _settingsClient = settingsClient;
            _securePrinters = securePrinters;
            _siteServiceEnvironment = siteServiceEnvironment;
            _logger = logger;
        }

        /// <summary>
        /// Nothing checks for duplicates, so a subscriber registered twice is notified twice.
        /// </summary>
        public void RegisterSubscriber(ISettingsChangeSubscriber subscriber)
        {
            lock (_subscribers)
            {
                _subscribers.Add(subscriber);
            }
        }

        /// <summary>
        /// Read from the environment on each call and not cached.
        /// </summary>
        public bool GetIsCloudBasedSiteService()
        {
            return _siteServiceEnvironment.IsCloudBasedSiteService;
        }

        public Task<bool> GetPullPrintEnabledAsync(Guid customerId, string vendor, Guid assetId)
        {
            // Cached once per customer under a single key, whatever the vendor or asset.
            return GetCachedAsync(customerId, "EnablePullPrint", () => _settingsClient.GetEnablePullPrint(customerId));
        }

        public async Task<bool> GetScanToEnabledAsync(Guid customerId, string vendor, Guid assetId)
        {
            // Missing IMFPSettings counts as disabled.
            return (await GetSettingsAsync(customerId, assetId).ConfigureAwait(false)).IMFPSettings?.ScanToEnabled ?? false;
        }

        public async Task<bool> GetGuestPrintEnabledAsync(Guid customerId, Guid assetId)
        {
            return (await GetSettingsAsync(customerId, assetId).ConfigureAwait(false)).GuestPrintSettings?.GuestPrintEnabled ?? false;
        }

        public async Task<bool> GetAuthToHomeEnabledAsync(Guid customerId, Guid assetId)
        {
            return (await GetSettingsAsync(customerId, assetId).ConfigureAwait(false)).IMFPSettings?.AuthToHome ?? false;
        }

        public async Task<bool> GetJobCostingEnabledAsync(Guid customerId)
        {
            // Guid.Empty selects the customer-wide settings entry, which is shared with the other
            // customer-level getters.
            return (await GetSettingsAsync(customerId, Guid.Empty).ConfigureAwait(false)).JobCostingEnabled;
        }

        public async Task<bool> GetSecurePrintFailoverForcedAsync(Guid customerId)
        {
            return (await GetSettingsAsync(customerId, Guid.Empty).ConfigureAwait(false)).SecurePrintFailoverForced;
        }

        public async Task<bool> GetForceOnPremiseHpHomeDeviceAuthViaOxpdAsync(Guid customerId)
        {
            return (await GetSettingsAsync(customerId, Guid.Empty).ConfigureAwait(false)).ForceOnPremiseHpHomeDeviceAuthViaOxpd;
        }

        public async Task<bool> GetMfp24CardTypeMissingErrorCorrection(Guid customerId)
        {
            return (await GetSettingsAsync(customerId, Guid.Empty).ConfigureAwait(false)).IMFPSettings?.Mfp24CardTypeMissingErrorCorrection ?? false;
        }

        /// <summary>
        /// The customer's sign-in lasts until the automatic logout.
        /// </summary>
        public async Task<int> GetUserAuthTtlAsync(Guid customerId)
        {
            // LogoutAfterMinutes is turned into seconds. For example, 15 minutes becomes 900.
            var loginSettings = await GetCachedAsync(customerId, "LoginSettings", () => _settingsClient.GetLoginSettings(customerId)).ConfigureAwait(false);
            return (int)TimeSpan.FromMinutes(loginSettings.LogoutAfterMinutes).TotalSeconds;
        }

        public async Task<string> GetThemeNameAsync(Guid customerId)
        {
            return (await GetSettingsAsync(customerId, Guid.Empty).ConfigureAwait(false)).ThemeSetting?.Theme;
        }

        public Task<AdminCredentials> GetDeviceAdminCredentialsAsync(Guid customerId, Guid assetId)
        {
            // Cached per asset. When no returned printer has this assetId, the result is null, and
            // that null is cached like any other successful read.
            return GetCachedAsync(customerId, "AdminCredentials/" + assetId, async () =>
                (await _securePrinters.GetSecurePrinters(customerId, assetId).ConfigureAwait(false))
                    .FirstOrDefault(printer => printer.AssetId == assetId)?.AdminCredentials);
        }

        public async Task<ScanToEmailSettings> GetScanToEmailSettingsAsync(Guid customerId, Guid assetId)
        {
            return (await GetSettingsAsync(customerId, assetId).ConfigureAwait(false)).IMFPSettings?.ScanToEmailSettings;
        }

        public async Task<Mfp24CardDecodeConfig[]> GetMfp24CardDecodeConfigAsync(Guid customerId)
        {
            return (await GetSettingsAsync(customerId, Guid.Empty).ConfigureAwait(false)).IMFPSettings?.Mfp24CardDecodeConfigOverrides;
        }

        public Task<string> GetMfp24SupportedCardsType1Async(Guid customerId, Guid assetId)
        {
            // Index 0 is the first entry of the comma-separated Mfp24SupportedCards list. Type2 to
            // Type4 use 1 to 3.
            return GetMfp24SupportedCardTypeAsync(customerId, assetId, 0);
        }

        public Task<string> GetMfp24SupportedCardsType2Async(Guid customerId, Guid assetId)
        {
            return GetMfp24SupportedCardTypeAsync(customerId, assetId, 1);
        }

        public Task<string> GetMfp24SupportedCardsType3Async(Guid customerId, Guid assetId)
        {
            return GetMfp24SupportedCardTypeAsync(customerId, assetId, 2);
        }

        public Task<string> GetMfp24SupportedCardsType4Async(Guid customerId, Guid assetId)
        {
            return GetMfp24SupportedCardTypeAsync(customerId, assetId, 3);
        }

        public Task OnSettingsChangedEvent(Guid customerId)
        {
            // Empties the customer's cache and tells the subscribers.
            DropAndNotify(customerId);
            return Task.CompletedTask;
        }

        public Task OnDeviceProfileChangedEvent(Guid customerId)
        {
            DropAndNotify(customerId);
            return Task.CompletedTask;
        }

        public Task OnAdminCredentialChangedEvent(Guid customerId)
        {
            // Only empties the cache. Subscribers are not told, so they learn of new credentials
            // only on their next read.
            Drop(customerId);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The theme is part of the customer's settings.
        /// </summary>
        public Task OnThemeChangedEvent(Guid customerId)
        {
            DropAndNotify(customerId);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The customer's printers, and the admin credentials read from them, are read again.
        /// </summary>
        public Task OnSecurePrinterChangedEvent(Guid customerId)
        {
            Drop(customerId);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Mfp24SupportedCards lists the card types separated by commas.
        /// </summary>
        private async Task<string> GetMfp24SupportedCardTypeAsync(Guid customerId, Guid assetId, int index)
        {
            // A missing list is treated as empty, so every index returns an empty string.
            var supportedCards = (await GetSettingsAsync(customerId, assetId).ConfigureAwait(false)).IMFPSettings?.Mfp24SupportedCards ?? string.Empty;
            // Empty entries are dropped before trimming. "A, B,,C" gives ["A","B","C"], but "A,
            // ,B" keeps the blank as "" at index 1.
            var cardTypes = supportedCards.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(cardType => cardType.Trim()).ToArray();
            // An index past the end gives an empty string rather than throwing. For example, index
            // 3 of ["A","B","C"] returns "".
            return index < cardTypes.Length ? cardTypes[index] : string.Empty;
        }

        /// <summary>
        /// Guid.Empty as the asset reads the customer-wide settings.
        /// </summary>
        private Task<SppCustomerSettings> GetSettingsAsync(Guid customerId, Guid assetId)
        {
            // Each asset gets its own cache entry. Guid.Empty sends no assetId at all, so the
            // cloud answers with the customer-wide settings.
            return GetCachedAsync(customerId, "Settings/" + assetId,
                () => _settingsClient.GetSppSettings(customerId, assetId == Guid.Empty ? (Guid?)null : assetId));
        }

        private async Task<T> GetCachedAsync<T>(Guid customerId, string key, Func<Task<T>> load)
        {
            // The customer's dictionary is created on first use, including after a Drop has
            // removed it.
            var entries = _cache.GetOrAdd(customerId, _ => new ConcurrentDictionary<string, Task>());
            // Concurrent first calls share the stored task. ConcurrentDictionary may run the
            // factory more than once in a race, but only one task is kept and returned to all
            // callers.
            var entry = (Task<T>)entries.GetOrAdd(key, _ => load());
            try
            {
                // Later callers await the same finished task and get its result without a new
                // request.
                return await entry.ConfigureAwait(false);
            }
            catch
            {
                // A failed read is not kept: the next call asks the cloud again.
                ((ICollection<KeyValuePair<string, Task>>)entries).Remove(new KeyValuePair<string, Task>(key, entry));
                // Removing only the pair with this exact task leaves alone a newer entry that
                // another caller stored after this one failed.
                throw;
            }
        }

        private void Drop(Guid customerId)
        {
            // Guid.Empty in a change event means every customer.
            if (customerId == Guid.Empty)
            {
                _cache.Clear();
            }
            else
            {
                // Tasks already handed out still complete with the old data. Only later calls load
                // again.
                _cache.TryRemove(customerId, out _);
            }
        }

        private void DropAndNotify(Guid customerId)
        {
            // The cache is emptied before anyone is told, so a subscriber that re-reads during
            // Notify gets fresh data.
            Drop(customerId);

            ISettingsChangeSubscriber[] subscribers;
            lock (_subscribers)
            {
                // The snapshot lets subscribers run outside the lock, so a subscriber that
                // registers another subscriber during Notify does not deadlock.
                subscribers = _subscribers.ToArray();
            }

            foreach (var subscriber in subscribers)
            {
                try
                {
                    if (customerId == Guid.Empty)
                    {
                        subscriber.NotifyAll();
                    }
                    else
                    {
                        subscriber.Notify(customerId);
                    }
                }
                catch (Exception e)
                {
                    // A failing subscriber is logged and skipped, so the rest are still notified.
                    _logger.Runtime.LogError(Vendor.SecurePrinting, e, $"[SppSettingsService.DropAndNotify] A settings subscriber failed on the change of customer {customerId}.");
                }
            }
        }
    }
}
