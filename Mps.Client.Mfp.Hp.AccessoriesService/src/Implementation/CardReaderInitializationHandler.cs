/*
 * Builds the parameter set that tells an HP device's card reader where to send card data and how
 * to reach that endpoint, and on-premise can also start the reader directly over OXPd. The
 * constructor registers PrepareCardReaderInitializationParameters with the card event actioner, so
 * preparation runs both when the actioner calls it and through InitializeCardReader, which sends
 * the result to the transmitter. Preparation resolves the callback URI, attaches device
 * attestation credentials when present, and serializes a fresh server context id. For MFP24
 * readers it adds card type settings. It then stores the vendor parameters as session variables.
 * When not cloud-based and the force setting is on, it runs HidOpen, optional reader configuration
 * and HidStartReading through an OXPd proxy. HandleInitializedCardReader passes completion to the
 * one callback registered last. Failures in the main preparation step are logged and swallowed,
 * leaving a dictionary that still holds AssetId and MessageId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Mps.Client.Mfp.MessageQueue.Implementation;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SignalRHost.Interfaces;
using Newtonsoft.Json;
using OXPd.Common;
using OXPd.Domain.ServiceDiscovery;
using OXPd.Helpers;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using Constants = ElteLix.Mps.Client.Mfp.Constants;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    /// <summary>
    /// Handles initialization and configuration of card reader after first time device reboot and trigger.
    /// </summary>
    public class CardReaderInitializationHandler : ICardReaderInitializationHandler, IRequireEagerActivation
    {
        private readonly ILogProvider _logger;

        private readonly IServerContextIdSerializer _serverContextIdSerializer;

        private readonly ICardReaderInitializationTransmitter _cardReaderInitializationTransmitter;

        /// <summary>
        /// Null until RegisterCardReaderInitializedHandlerCallback is called; only one callback is
        /// held, and a later registration replaces the earlier one.
        /// </summary>
        private Action<string, Guid, Guid> _cardReaderInitializedHandlerCallback;

        /// <summary>
        /// Local address handed to the device when the site service is not cloud-based.
        /// </summary>
        private readonly string _accessoriesServiceUri;

        /// <summary>
        /// Fallback callback address for cloud-based sites when no feature flag overrides it.
        /// </summary>
        private readonly string _callbackDefault;

        /// <summary>
        /// Called once per preparation, so each initialization gets its own server context id
        /// instance.
        /// </summary>
        private readonly Func<IServerContextId> _serverContextIdFactory;

        private readonly ISppSettingsService _sppSettingsService;

        private readonly IMfp24ReaderDetector _mfp24ReaderDetector;

        private readonly ISessionService _sessionService;

        private readonly ISecurePullPrintEnvironment _sppEnvironment;

        private readonly IMfp24CardReaderHelper _mfp24CardReaderHelper;

        private readonly IFeatureFlaggingHelper _featureFlaggingHelper;

        private readonly ICardEventActioner _cardEventActioner;

        public CardReaderInitializationHandler(
            ILogProvider logger,
            IServerContextIdSerializer serverContextIdSerializer,
            ICardReaderInitializationTransmitter cardReaderInitializationTransmitter,
            IAccessoriesEnvironment accessoriesEnvironment,
            Func<IServerContextId> serverContextIdFactory,
            ISppSettingsService sppSettingsService,
            IMfp24ReaderDetector mfp24ReaderDetector,
            ISessionService sessionService,
            ISecurePullPrintEnvironment sppEnvironment,
            IMfp24CardReaderHelper mfp24CardReaderHelper,
            IFeatureFlaggingHelper featureFlaggingHelper,
            ICardEventActioner cardEventActioner,
            IAccessoriesCallbackEndpointProvider callbackEndpoints)
        {
            _logger = logger;
            _cardReaderInitializationTransmitter = cardReaderInitializationTransmitter;
            _serverContextIdSerializer = serverContextIdSerializer;
            // Both addresses are read once here, so a configuration change after construction is
            // not picked up by this instance.
            _accessoriesServiceUri = accessoriesEnvironment.AccessoriesServiceAddress;
            _callbackDefault = callbackEndpoints.HpAccessoriesCallbackServiceUri;
            _serverContextIdFactory = serverContextIdFactory;
            _sppSettingsService = sppSettingsService;
            _mfp24ReaderDetector = mfp24ReaderDetector;
            _sessionService = sessionService;
            _sppEnvironment = sppEnvironment;
            _mfp24CardReaderHelper = mfp24CardReaderHelper;
            _featureFlaggingHelper = featureFlaggingHelper;
            _cardEventActioner = cardEventActioner;

            // Registering here makes preparation callable by the actioner as soon as this object
            // exists, with no separate setup call needed.
            _cardEventActioner.RegisterPrepareInitializationParametersCallback(PrepareCardReaderInitializationParameters);
        }

        public void RegisterCardReaderInitializedHandlerCallback(Action<string, Guid, Guid> callback)
        {
            _cardReaderInitializedHandlerCallback = callback;
        }

        /// <summary>
        /// The device page initializes its reader with the prepared parameters.
        /// </summary>
        public void InitializeCardReader(string messageId, CardReaderEvent cardReaderEvent)
        {
            // Wraps the event and message id in a push message so the same preparation path the
            // actioner uses runs here, then sends the resulting dictionary to the device given by
            // AssetId.
            _cardReaderInitializationTransmitter.TransmitCardReaderInitialization(cardReaderEvent.AssetId,
                PrepareCardReaderInitializationParameters(new CardEventPushMessage(cardReaderEvent, messageId)));
        }

        public void HandleInitializedCardReader(string messageId, Guid customerId, Guid assetId)
        {
            // With no callback registered, the completion notice is dropped without error.
            _cardReaderInitializedHandlerCallback?.Invoke(messageId, customerId, assetId);
        }

        /// <summary>
        /// Resolves which accessories service callback URI to hand to the device for this customer + device.
        /// When <c>IsCloudBasedSiteService == false</c>, returns the locally-configured
        /// <c>AccessoriesServiceAddress</c>.
        /// When <c>IsCloudBasedSiteService == true</c>, prefers the feature flag
        /// <c>hp-mfp-accessories-service-uri</c> (device-specific, then customer scope) and falls
        /// back to the centrally-configured default in <see cref="IAccessoriesCallbackEndpointProvider"/>.
        /// </summary>
        private async Task<string> GetAccessoriesServiceUri(CardReaderEvent cardReaderEvent)
        {
            // On-premise returns the local address at once, with no flag lookups and no logging.
            if (!_sppEnvironment.IsCloudBasedSiteService)
            {
                return _accessoriesServiceUri;
            }

            // Starting value that is kept when both flags are empty or the flag lookup throws.
            string accessoriesServiceUri = _callbackDefault;
            const string methodName = "CardReaderInitializationHandler.GetAccessoriesServiceUri";
            _logger.Runtime.Log(
                Constants.Vendor.HP,
                $"[{methodName}] Determining accessories service callback uri for customer '{cardReaderEvent?.CustomerId}' and device '{cardReaderEvent?.AssetId}'...");

            try
            {
                var overrideUri = await _featureFlaggingHelper.GetFeatureFlagValueForDeviceAsync("hp-mfp-accessories-service-uri", cardReaderEvent?.AssetId ?? Guid.Empty);
                if (string.IsNullOrEmpty(overrideUri))
                {
                    overrideUri = await _featureFlaggingHelper.GetFeatureFlagValueAsync("hp-mfp-accessories-service-uri", cardReaderEvent?.CustomerId ?? Guid.Empty);
                }

                // The override is assigned only after both lookups, so an exception in either
                // leaves the default in place.
                if (!string.IsNullOrEmpty(overrideUri))
                {
                    _logger.Runtime.Log(
                        Constants.Vendor.HP,
                        $"[{methodName}] The '{"hp-mfp-accessories-service-uri"}' feature flag for customer '{cardReaderEvent?.CustomerId}' and device '{cardReaderEvent?.AssetId}' is overriding the default.");
                    accessoriesServiceUri = overrideUri;
                }
            }
            catch (Exception ex)
            {
                // Lookup errors are logged and not rethrown, so the method still returns the
                // default address.
                _logger.Runtime.LogError(
                    Constants.Vendor.HP,
                    ex,
                    $"[{methodName}] Determining accessories service callback uri for customer '{cardReaderEvent?.CustomerId}' and device '{cardReaderEvent?.AssetId}' failed. {ex.Message}");
            }

            // Whitespace-only values also count as missing. An empty string is returned rather
            // than null, so the callback record gets an empty uri.
            if (string.IsNullOrWhiteSpace(accessoriesServiceUri))
            {
                _logger.Runtime.LogError(
                    Constants.Vendor.HP,
                    $"[{methodName}] No accessories callback address available (callback default empty, no override) for customer '{cardReaderEvent?.CustomerId}', device '{cardReaderEvent?.AssetId}'. Returning empty — swipe will fail loudly; check the MfpHpAccessoriesCallbackService config.");
                return string.Empty;
            }

            _logger.Runtime.Log(
                Constants.Vendor.HP,
                $"[{methodName}] Accessories service callback uri for customer '{cardReaderEvent?.CustomerId}' and device '{cardReaderEvent?.AssetId}' = '{accessoriesServiceUri}'.");

            return accessoriesServiceUri;
        }

        public Dictionary<string, object> PrepareCardReaderInitializationParameters(CardEventPushMessage message)
        {
            var messageId = message.IdempotentId;
            CardReaderEvent cardReaderEvent = message.CardReaderEvent;
            var methodName = "CardReaderInitializationHandler.PrepareCardReaderInitializationParameters";

            // The callback record is what the device calls with card data: the resolved address
            // over TLS, with 30 for both the connection and response timeouts.
            var callback = new WebResourceWithTimeout()
            {
                uri = GetAccessoriesServiceUri(cardReaderEvent).GetAwaiter().GetResult(),
                binding = Binding.TLS,
                connectionTimeout = 30,
                responseTimeout = 30
            };

            // Credentials are attached only when both token and username are non-blank; otherwise
            // networkCredentials stays unset.
            if (!string.IsNullOrWhiteSpace(cardReaderEvent.DeviceAttestationToken)
                && !string.IsNullOrWhiteSpace(cardReaderEvent.DeviceAttestationUsername))
            {
                callback.networkCredentials = new NetworkCredentials()
                {
                    password = cardReaderEvent.DeviceAttestationToken,
                    userName = cardReaderEvent.DeviceAttestationUsername
                };
            }

            // These two entries are set before the try, so they are returned even when every later
            // step fails.
            var cardReaderInitializationParameters = new Dictionary<string, object>
            {
                { "AssetId",  cardReaderEvent.AssetId},
                { "MessageId", messageId }
            };

            try
            {
                var serverContextId = _serverContextIdFactory();

                // Fill in Asset and Customer ID
                serverContextId.AssetId = cardReaderEvent.AssetId;
                serverContextId.CustomerId = cardReaderEvent.CustomerId;
                serverContextId.DeviceAddress = cardReaderEvent.DeviceIpAddress;
                serverContextId.DevicePassword = cardReaderEvent.DevicePassword;
                serverContextId.UiType = cardReaderEvent.UiType;

                // This serialized string is what goes into vendorSpecificParameters and later to
                // HidStartReading as the server context.
                var serializedServerContextId = _serverContextIdSerializer.Serialize(serverContextId);

                _logger.Runtime.LogVerbose(
                    Constants.Vendor.HP,
                    $"[{methodName}] Created server context Id: {serializedServerContextId} for card reader initialization on asset {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");

                // InitializeCardReaderUsingOxpd reads accessoryContextId and serverContextId back
                // out of this dictionary with string casts.
                var vendorSpecificParameters = new Dictionary<string, object>
                {
                    { "accessoryContextId", cardReaderEvent.AccessoriesContextId }, // context from initialize card reader card
                    { "hidCallbackRecord", callback },
                    { "serverContextId", serializedServerContextId }
                };
                // Declared outside the inner try so the loggable copy below can use it; it stays
                // null when there are no credentials or masking fails.
                NetworkCredentials sanitizedNetworkCredentials = null;
                // Masking and logging run in their own try so a failure here is only logged and
                // does not abort preparation.
                try
                {
                    // Each value is shown as "****" plus its last character, so a username
                    // "svcuser" becomes "****r". Indexing is safe because credentials exist only
                    // after the non-blank check above.
                    sanitizedNetworkCredentials = callback.networkCredentials == null
                        ? null
                        : new NetworkCredentials
                        {
                            userName = "****" + cardReaderEvent.DeviceAttestationUsername[cardReaderEvent.DeviceAttestationUsername.Length - 1],
                            password = "****" + cardReaderEvent.DeviceAttestationToken[cardReaderEvent.DeviceAttestationToken.Length - 1]
                        };
                    _logger.Runtime.LogVerbose(
                        Constants.Vendor.HP,
                        $"[{methodName}] Preparing card reader init parameters with server context Id: {serializedServerContextId} pointing to Uri: {_accessoriesServiceUri} with auth headers: {JsonConvert.SerializeObject(sanitizedNetworkCredentials)}");
                }
                catch (Exception e)
                {
                    _logger.Runtime.LogError(
                        Constants.Vendor.HP,
                        e,
                        $"[{methodName}] Exception caught while logging sanitized auth headers for card reader init parameters for asset {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");
                }

                // MFP24 readers also get the configure flag and four card type values from SPP
                // settings. Each value is fetched per customer and asset and blocks until it
                // returns.
                if (_mfp24ReaderDetector.IsMfp24Reader(cardReaderEvent.Vid, cardReaderEvent.Pid))
                {
                    vendorSpecificParameters["shouldConfigureCardReader"] = true;
                    vendorSpecificParameters["cardType1"] = _sppSettingsService.GetMfp24SupportedCardsType1Async(cardReaderEvent.CustomerId, cardReaderEvent.AssetId).GetAwaiter().GetResult();
                    vendorSpecificParameters["cardType2"] = _sppSettingsService.GetMfp24SupportedCardsType2Async(cardReaderEvent.CustomerId, cardReaderEvent.AssetId).GetAwaiter().GetResult();
                    vendorSpecificParameters["cardType3"] = _sppSettingsService.GetMfp24SupportedCardsType3Async(cardReaderEvent.CustomerId, cardReaderEvent.AssetId).GetAwaiter().GetResult();
                    vendorSpecificParameters["cardType4"] = _sppSettingsService.GetMfp24SupportedCardsType4Async(cardReaderEvent.CustomerId, cardReaderEvent.AssetId).GetAwaiter().GetResult();
                }

                // A copy with a masked callback record is logged so the real token never reaches
                // the log; vendorSpecificParameters itself keeps the real credentials.
                var loggableParameters = new Dictionary<string, object>(vendorSpecificParameters)
                {
                    ["hidCallbackRecord"] = new WebResourceWithTimeout
                    {
                        uri = callback.uri,
                        binding = callback.binding,
                        connectionTimeout = callback.connectionTimeout,
                        responseTimeout = callback.responseTimeout,
                        networkCredentials = sanitizedNetworkCredentials
                    }
                };

                _logger.Runtime.LogVerbose(
                    Constants.Vendor.HP,
                    $"[{methodName}] Compiled vendorSpecificParameters: {JsonConvert.SerializeObject(loggableParameters)}");

                // The parameters are stored as session variables before being added to the result.
                // If this throws, the result keeps only AssetId and MessageId.
                _cardEventActioner.SetCardReaderSessionVariablesAsync(cardReaderEvent.CustomerId, cardReaderEvent.AssetId, messageId, vendorSpecificParameters).GetAwaiter().GetResult();
                cardReaderInitializationParameters["VendorSpecificParameters"] = vendorSpecificParameters;

                // Cloud-based sites only get the parameters back. On-premise with the force
                // setting on, initialization also happens directly here.
                if (!_sppEnvironment.IsCloudBasedSiteService)
                {
                    // on-prem can use OXPd for initializing card reader
                    var forceOnPremiseHpHomeDeviceAuthViaOxpd = _sppSettingsService.GetForceOnPremiseHpHomeDeviceAuthViaOxpdAsync(cardReaderEvent.CustomerId).GetAwaiter().GetResult();
                    if (forceOnPremiseHpHomeDeviceAuthViaOxpd)
                    {
                        _logger.Runtime.LogVerbose(
                            Constants.Vendor.HP,
                            $"[{methodName}] Initialize card reader event using OXPd on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");

                        // Only success triggers the completed-initialization event. On failure the
                        // error is logged and the parameters are still returned.
                        if (InitializeCardReaderUsingOxpd(vendorSpecificParameters, callback, cardReaderEvent))
                        {
                            _cardEventActioner.ProcessCompletedCardReaderInitializationEvent(message);
                            _logger.Runtime.LogVerbose(
                                Constants.Vendor.HP,
                                $"[{methodName}] Card reader initialized via OXPd on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");
                        }
                        else
                        {
                            _logger.Runtime.LogError(
                                Constants.Vendor.HP,
                                $"Error in [{methodName}] there was a problem initializing the card reader via OXPd on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");
                        }
                    }
                }

                _logger.Runtime.LogVerbose(
                    Constants.Vendor.HP,
                    $"[{methodName}] Finished preparing initialization parameters for card reader on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");
            }
            catch (Exception ex)
            {
                // Errors anywhere in preparation end up here. The partly built dictionary is
                // returned, without VendorSpecificParameters if the failure came before it was
                // added.
                _logger.Runtime.LogError(
                    Constants.Vendor.HP,
                    ex,
                    $"Exception caught in [{methodName}] there was a problem initializing the card reader on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");
            }

            return cardReaderInitializationParameters;
        }

        /// <summary>
        /// Uses OXPd to initialize the card reader.
        /// </summary>
        /// <param name="vendorSpecificParameters"></param>
        /// <param name="callback"></param>
        /// <param name="cardReaderEvent"></param>
        /// <returns></returns>
        private bool InitializeCardReaderUsingOxpd(Dictionary<string, object> vendorSpecificParameters,
            WebResourceWithTimeout callback, CardReaderEvent cardReaderEvent)
        {
            var methodName = "CardReaderInitializationHandler.InitializeCardReaderUsingOxpd";
            try
            {
                _logger.Runtime.LogVerbose(
                    Constants.Vendor.HP,
                    $"{methodName} called on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");

                // Defaults to false and is overwritten only when the key is present in the
                // dictionary.
                var shouldConfigureCardReader = false;
                var accessoryContextId = (string)vendorSpecificParameters["accessoryContextId"];
                var serverContextId = (string)vendorSpecificParameters["serverContextId"];

                var uri = GetDeviceUri(cardReaderEvent.DeviceIpAddress);

                // The port is narrowed to short to fit the discovery call's parameter.
                var deviceTree = DiscoveryTreeTranslator.GetOXPdDiscoveryTree(uri.Host, (short)uri.Port, uri.Scheme == Uri.UriSchemeHttps);

                var proxyFactory = new AccessoriesProxyFactory();

                var accessoriesProxy = proxyFactory.CreateProxy(deviceTree, uri.Host);

                _logger.Runtime.LogVerbose(
                    Constants.Vendor.HP,
                    $"[{methodName}] Calling OXPd HidOpen on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");

                // The order is open, then optional configuration, then start reading, all on the
                // same accessory context.
                HidOpen(accessoryContextId, accessoriesProxy);

                // The detector is checked again rather than relying on the key. The card type keys
                // exist because preparation adds them under the same check.
                if (_mfp24ReaderDetector.IsMfp24Reader(cardReaderEvent.Vid, cardReaderEvent.Pid))
                {
                    if (vendorSpecificParameters.ContainsKey("shouldConfigureCardReader"))
                    {
                        shouldConfigureCardReader = (bool)vendorSpecificParameters["shouldConfigureCardReader"];
                    }

                    var cardType1 = (string)vendorSpecificParameters["cardType1"];
                    var cardType2 = (string)vendorSpecificParameters["cardType2"];
                    var cardType3 = (string)vendorSpecificParameters["cardType3"];
                    var cardType4 = (string)vendorSpecificParameters["cardType4"];

                    // The result only chooses the log message; reading starts whether or not
                    // configuration happened.
                    if (_mfp24CardReaderHelper.ConfigureReaderIfNeeded(shouldConfigureCardReader, accessoryContextId,
                        cardType1, cardType2, cardType3, cardType4, accessoriesProxy))
                    {
                        _logger.Runtime.LogVerbose(
                            Constants.Vendor.HP,
                            $"[{methodName}] Card reader configured on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");
                    }
                    else
                    {
                        _logger.Runtime.LogVerbose(
                            Constants.Vendor.HP,
                            $"[{methodName}] Card reader not configured on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");
                    }
                }

                _logger.Runtime.LogVerbose(
                    Constants.Vendor.HP,
                    $"[{methodName}] Calling OXPd HidStartReading on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");

                // Passing the callback record makes the device send card data to the resolved
                // address, with credentials if any were attached.
                HidStartReading(accessoryContextId, serverContextId, callback, accessoriesProxy);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(
                    Constants.Vendor.HP,
                    ex,
                    $"Exception caught in [{methodName}] there was a problem initializing the card reader using OXPd on {cardReaderEvent.AssetId} for customer {cardReaderEvent.CustomerId}");
                // Any exception from discovery, proxy creation, open, configuration or start gives
                // false. Steps already done, such as HidOpen, are not undone.
                return false;
            }

            return true;
        }

        private Uri GetDeviceUri(string deviceIpAddress)
        {
            // The address is not checked; a malformed value makes the Uri constructor throw, which
            // the caller's try catches.
            string deviceUrl = $"https://{deviceIpAddress}";

            var deviceUri = new Uri(deviceUrl);

            return deviceUri;
        }

        private void HidOpen(string accessoryContextId, IAccessoriesProxy accessoriesProxy)
        {
            accessoriesProxy.HidOpen(accessoryContextId);
        }

        private void HidStartReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback, IAccessoriesProxy accessoriesProxy)
        {
            accessoriesProxy.HidStartReading(accessoryContextId, serverContextId, callback);
        }
    }
}
