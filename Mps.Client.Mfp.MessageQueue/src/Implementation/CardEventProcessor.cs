/*
 * Handles card reader events taken from the message queue, each inside a customer context opened
 * for the event's customer id. A card swipe starts background work that either releases all print
 * jobs for the card or updates the asset's stored session, logging the current user out on a
 * second swipe or authenticating the card otherwise, and then forwards the session's credentials
 * to the card swipe transmitter. A reader attach starts background initialization and is reported
 * as not processed; its completion arrives later through ProcessHandledEvent. A detach clears the
 * accessory context id kept in the asset's session.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.SignalRHost.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Evritro.Rest;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Session;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    public class CardEventProcessor : ICardEventProcessor
    {
        private readonly ILogProvider _logger;
        private readonly ICardSwipeTransmitter _cardSwipeTransmitter;
        private readonly ICardReaderInitializationHandler _cardReaderInitializationHandler;
        private readonly ISppAuthenticationService _sppAuthenticationService;
        private readonly ISppJobsService _sppJobsService;
        private readonly ISessionService _sessionService;
        /// <summary>
        /// Produces a fresh SppCredentials on each call; used as the blank credentials when a card
        /// has no access token and as the container filled from the session before transmitting.
        /// </summary>
        private readonly Func<SppCredentials> _createUserInfo;
        private readonly ICustomerContextHelper _customerContextHelper;
        // oxpd poc
        private OXPd.Helpers.IAuthenticationProxy _authenticationProxy;
        /// <summary>
        /// The discovery tree, proxy factories and proxies here are rebuilt and reassigned by each
        /// OXPd login, logout or home-screen lookup before use, so each of those calls works from
        /// its own device's proxy.
        /// </summary>
        private OXPd.Domain.ServiceDiscovery.OXPdDiscoveryTree _discoveryTree;
        private OXPd.Helpers.AuthenticationProxyFactory _authenticationProxyFactory;
        private readonly ISppSettingsService _sppSettingsService;
        private OXPd.Helpers.IUIConfigurationProxy _UIConfigurationProxy;
        private OXPd.Helpers.UIConfigurationProxyFactory _UIConfigurationProxyFactory;

        /// <summary>
        /// Combined with the per-customer setting from _sppSettingsService to choose the forced
        /// device-auth path, which is taken only when IsCloudBasedSiteService is false and that
        /// setting is true.
        /// </summary>
        private readonly ISecurePullPrintEnvironment _sppEnvironment;

        public CardEventProcessor(
           ILogProvider logger, 
           ISessionService sessionService,
           Func<SppCredentials> createUserInfo,
           ICardSwipeTransmitter cardSwipeTransmitter,
           ICardReaderInitializationHandler cardReaderInitializationHandler,
           ISppAuthenticationService sppAuthenticationService,
           ISppJobsService sppJobsService,
           ICustomerContextHelper customerContextHelper,
           ISppSettingsService sppSettingsService,
           ISecurePullPrintEnvironment sppEnvironment
       )
        {
            _logger = logger;
            _sessionService = sessionService;
            _createUserInfo = createUserInfo;
            _cardSwipeTransmitter = cardSwipeTransmitter;
            _cardReaderInitializationHandler = cardReaderInitializationHandler;
            _sppAuthenticationService = sppAuthenticationService;
            _sppJobsService = sppJobsService;
            _customerContextHelper = customerContextHelper;
            _sppSettingsService = sppSettingsService;
            _sppEnvironment = sppEnvironment;
        }

        public void RegisterCardReaderInitializedHandlerCallback(Action<string, Guid, Guid> callback)
        {
            _cardReaderInitializationHandler.RegisterCardReaderInitializedHandlerCallback(callback);
        }
        /// <summary>
        /// Returns true when the message may be treated as consumed. Any exception from dispatch is
        /// logged and reported as false, the same result as an unknown event type or an attach.
        /// </summary>
        public bool ProcessCardEvent(CardReaderEvent cardReaderEvent, string messageId)
        {
            using (_customerContextHelper.BeginCustomerContext(cardReaderEvent.CustomerId))
            {
                try
                {
                    return ProcessCardEventImplementation(cardReaderEvent, messageId);
                }
                catch (Exception e)
                {
                    _logger.Runtime.LogError(Vendor.Hp, e, $"Exception caught in [{nameof(CardEventProcessor)}.{nameof(ProcessCardEvent)}] assetId: {cardReaderEvent?.AssetId}");
                    return false;
                }
            }
        }

        /// <summary>
        /// Completion path for events already acted on; exceptions are logged and swallowed, so the
        /// caller gets no signal of failure.
        /// </summary>
        public void ProcessHandledEvent(string messageId, string eventType, Guid customerId, Guid assetId)
        {
            using (_customerContextHelper.BeginCustomerContext(customerId))
            {
                try
                {
                    ProcessHandledEventImplementation(messageId, eventType, customerId, assetId);
                }
                catch (Exception e)
                {
                    _logger.Runtime.LogError(Vendor.Hp, e, $"Exception caught in [{nameof(CardEventProcessor)}.{nameof(ProcessHandledEvent)}] assetId: {assetId}");
                }
            }
        }

        private bool ProcessCardEventImplementation(CardReaderEvent cardReaderEvent, string messageId)
        {
            const string method = nameof(CardEventProcessor) + "." + nameof(ProcessCardEvent);
            var cardEventProcessed = false;

            // An event type matching none of the cases leaves cardEventProcessed false.
            switch (cardReaderEvent.EventType)
            {
                case "CardSwipe":
                    _logger.Runtime.LogVerbose(Vendor.Platform, $"[{method}] Processing {cardReaderEvent.EventType} for {cardReaderEvent.CardId}.");

                    // Perform an asynchronous authentication and add session state with security token.
                    Task.Run(async () =>
                    {
                        // The context opened in ProcessCardEvent is disposed when that method
                        // returns while this task may still be running, so the task opens its own
                        // context for the same customer.
                        using (_customerContextHelper.BeginCustomerContext(cardReaderEvent.CustomerId))
                        {
                            await Authenticate(
                                cardReaderEvent.CustomerId,
                                cardReaderEvent.AssetId,
                                cardReaderEvent.CardId,
                                cardReaderEvent.UiType,
                                cardReaderEvent.DeviceIpAddress,
                                cardReaderEvent.DevicePassword);
                        }
                    });

                    // True is returned as soon as authentication is queued; its outcome is not
                    // awaited, and failures are only logged inside Authenticate.
                    cardEventProcessed = true;
                    break;
                case "CardReaderAttached":
                    _logger.Runtime.LogVerbose(Vendor.Platform, $"[{method}] Processing {cardReaderEvent.EventType} for asset {cardReaderEvent.AssetId}.");

                    Task.Run(() =>
                    {
                        using (_customerContextHelper.BeginCustomerContext(cardReaderEvent.CustomerId))
                        {
                            _cardReaderInitializationHandler.InitializeCardReader(messageId, cardReaderEvent);
                        }
                    });   // SQS message is left on the queue until CardReaderInitialized receives a specific call back and deletes it.

                    // Reported as not processed although initialization was handed off; completion
                    // is driven later by ProcessHandledEvent with event type CardReaderAttached.
                    cardEventProcessed = false;
                    break;
                case "CardReaderDetached":
                    _logger.Runtime.LogVerbose(Vendor.Platform, $"[{method}] Processing {cardReaderEvent.EventType} for asset {cardReaderEvent.AssetId}.");

                    var assetId = cardReaderEvent.AssetId;

                    // The returned task is not awaited: the session lookup inside blocks until
                    // done, but the save may still be in progress when true is returned.
                    ClearAccessoryContextIdInSession(assetId);
                    
                    cardEventProcessed = true;
                    break;
            }

            return cardEventProcessed;
        }

        private void ProcessHandledEventImplementation(string messageId, string eventType, Guid customerId, Guid assetId)
        {
            // Only CardReaderAttached is acted on; any other event type is ignored without
            // logging.
            switch (eventType)
            {
                case "CardReaderAttached":
                    _logger.Runtime.LogVerbose(Vendor.Platform, $"[{nameof(CardEventProcessor)}.{nameof(ProcessHandledEventImplementation)}] Processing Completed {eventType} for asset {assetId}.");

                    // Runs in the background, so ProcessHandledEvent returns at once and
                    // exceptions thrown inside the task are not caught by its try block.
                    Task.Run(() =>
                    {   
                        using (_customerContextHelper.BeginCustomerContext(customerId))
                        {
                            _cardReaderInitializationHandler.HandleInitializedCardReader(messageId, customerId, assetId);    // SQS message is left on the queue until CardReaderInitialized receives a specific call back and deletes it.
                        }
                    });
                    break;
            }
        }

        /// <summary>
        /// Runs on a background task for a card swipe and catches everything itself, since nothing
        /// awaits it. A WJ40 UI type only releases jobs and returns without touching the session;
        /// otherwise a stored session whose user holds an access token is treated as a second swipe
        /// and logged out, and any other case authenticates the card into the asset's session.
        /// Every session branch ends by transmitting the resulting session's credentials.
        /// </summary>
        private async Task Authenticate(Guid customerId, Guid assetId, string cardId, string uiType, string deviceIpAddress, string devicePassword)
        {
            const string methodName = nameof(CardEventProcessor) + "." + nameof(Authenticate);

            try
            {
                // Case-insensitive match, so "wj40" also takes this path; the swipe then only
                // releases jobs and no session is created or saved.
                if (string.Compare(uiType, "WJ40", StringComparison.OrdinalIgnoreCase) == 0)  // for WJExpress case - non-authenticate release jobs
                {
                    if (await ReleaseAllJobsForCardId(cardId, customerId, assetId))
                    {
                        _logger.Runtime.LogVerbose(Vendor.Hp, $"[{methodName}] assetId: {assetId} print jobs released");
                        return;
                    }

                    _logger.Runtime.LogError(Vendor.Hp, $"[{methodName}] assetId: {assetId} print jobs failed to release");
                    return;
                }

                var oldSession = await _sessionService.GetSessionAsync(assetId);

                var hpSession = HpSession.Convert(oldSession);

                // Placeholder value; every branch below replaces it with a session returned by the
                // session service.
                var session = _sessionService.CreateSession(customerId, assetId); // oxpd poc

                // A stored session whose user still holds an access token means someone is logged
                // in, so this swipe logs them out instead of switching users.
                if ((hpSession != null) && ((oldSession?.User?.AccessToken) != null))
                {
                    if (!_sppEnvironment.IsCloudBasedSiteService 
                     && await _sppSettingsService.GetForceOnPremiseHpHomeDeviceAuthViaOxpdAsync(customerId))
                    {
                        // The device's authentication context is released first, using the
                        // AuthenticationContextId kept in the session, before the user data is
                        // cleared; a release failure is only logged, so the session is still
                        // cleared.
                        ForceOXPdCardSwipeProcessorLogout(oldSession, hpSession, deviceIpAddress, devicePassword);
                        hpSession.IsUnlocked = false;
                        session = await _sessionService.RemoveUserDataAndSaveSessionAsync(hpSession);
                        _logger.Runtime.LogVerbose(Vendor.Hp, $"[{methodName}] - {assetId} A user is already logged in. 2nd-cardswipe logout in HPHome - ForcedOXPd.");
                    }
                    else
                    {
                        _logger.Runtime.LogVerbose(Vendor.Hp, $"[{methodName}] - {assetId} A user is already logged in. 2nd-cardswipe logout - CallbackHandler.");
                        hpSession.IsUnlocked = false;
                        session = await _sessionService.RemoveUserDataAndSaveSessionAsync(hpSession);

                    }
                }
                else if (!_sppEnvironment.IsCloudBasedSiteService 
                     && await _sppSettingsService.GetForceOnPremiseHpHomeDeviceAuthViaOxpdAsync(customerId))
                {
                        // AuthenticateToSession has already saved the session; the device login
                        // follows, then the session is saved again through its HpSession view with
                        // IsUnlocked set. The session variable keeps the first saved result, which
                        // is what gets transmitted.
                        session = await AuthenticateToSession(customerId, assetId, cardId, oldSession); // the REST part and save into DB
                        var hpSessionObj = HpSession.Convert(session);
                        ForceOXPdCardSwipeProcessorLogin(customerId, session, deviceIpAddress, devicePassword);
                        hpSessionObj.IsUnlocked = true;
                        await _sessionService.SaveSessionAsync(hpSessionObj);
                }
                else
                {
                     session = await AuthenticateToSession(customerId, assetId, cardId, oldSession);
                    // This save's result is discarded; session keeps the value
                    // AuthenticateToSession returned, which that method had already saved once.
                    await _sessionService.SaveSessionAsync(session);
                }

                // Reached after a logout as well as a login, so the transmitter receives whatever
                // user data the resulting session holds.
                if (_cardSwipeTransmitter != null)
                {
                    TransmitCardSwipe(assetId, session);
                }
     
            }
            catch (Exception e)
            {
                // Swallowed after logging because the task running this method is never observed.
                _logger.Runtime.LogError(Vendor.Hp, e, $"Exception caught in [{methodName}] assetId: {assetId}");
            }
        }

        /// <summary>
        /// Resets or creates the asset's session, looks up an access token for the card, fills the
        /// session from credentials and saves it. Without a token the credentials are a blank set
        /// carrying only the card id, and the null token is still written to the session. Returns
        /// null when no session could be obtained.
        /// </summary>
        private async Task<ISession> AuthenticateToSession(Guid customerId, Guid assetId, string cardId, ISession oldSession)
        {
            const string methodName = nameof(CardEventProcessor) + "." + nameof(AuthenticateToSession);

            var session = _sessionService.CreateSession(customerId, assetId);

            if (oldSession != null)
            {
                // An existing session is reused after its user data is stripped and saved; without
                // one, a fresh session is inserted with an empty error message.
                session = await _sessionService.RemoveUserDataAndSaveSessionAsync(oldSession);
            }
            else
            {
                // If an old session is NOT found in the DB - create a new session in the DB;
                session = CreateAndInsertSession(customerId, assetId, cardId, string.Empty);
            }

            // Null comes from CreateAndInsertSession when it catches an exception, or from the
            // remove-and-save call if it returns null.
            if (session == null)
            {
                _logger.Runtime.LogError(Vendor.Hp, $"[{methodName}] assetId: {assetId} unable to create session, aborting");
                return null;
            }

            var accessToken = await _sppAuthenticationService.GetAccessTokenForCardAsync(cardId, customerId, assetId);
            SppCredentials creds;

            if (accessToken == null)
            {
                _logger.Runtime.LogVerbose(Vendor.Hp, $"[{methodName}] no access token acquired for cardId: {cardId}");
                creds = _createUserInfo();
                creds.CardId = cardId;
            }
            else
            {
                _logger.Runtime.LogVerbose(Vendor.Hp, $"[{methodName}] access token acquired for cardId: {cardId}");
                creds = await _sppAuthenticationService.GetCredentialsFromAccessTokenAsync(accessToken, assetId);
                creds.CardId = cardId;
            }

            session.UpdateFromCredentials(creds);

            session.User.AccessToken = accessToken;

            var updatedSession = await _sessionService.SaveSessionAsync(session);
            _logger.Runtime.LogVerbose(Vendor.Hp, $"[{methodName}] saved session for Asset Id: {assetId}");

            return updatedSession;
        }
        /// <summary>
        /// Blocks on the async session calls with .Result. Any AccessoryContextId held by a session
        /// already stored for the asset is copied onto the new one, then the new session is saved
        /// and the saved result returned; any exception yields null.
        /// </summary>
        private ISession CreateAndInsertSession(Guid customerId, Guid assetId, string cardId, string errorMessage)
        {
            const string method = nameof(CardEventProcessor) + "." + nameof(CreateAndInsertSession);
            _logger.Runtime.LogVerbose(Vendor.Hp, $"[{method}] - {assetId} Creating new session.");

            ISession session = null;
            try
            {
                var oldSession = _sessionService.GetSessionAsync(assetId).Result;
                string accessoryContextId = null;
                if (oldSession != null)
                {
                    var oldHpSession = HpSession.Convert(oldSession);
                    accessoryContextId = oldHpSession.AccessoryContextId;
                }

                session = _sessionService.CreateSession(customerId, assetId);
                session.Device.Vendor = Vendor.Hp;
                session.User.CardId = cardId;
                session.User.AuthErrorMessage = errorMessage;
                HpSession hpSession = HpSession.Convert(session);
                hpSession.AccessoryContextId = accessoryContextId;

                session = _sessionService.SaveSessionAsync(session).Result;

                _logger.Runtime.LogVerbose(Vendor.Hp, $"[{method}] created and saved a session for Asset Id: {assetId}");

                return session;
            }
            catch (Exception exception)
            {
                // Names the step that failed: "allocate" if the exception came before
                // CreateSession returned, for example from the initial lookup, "add" if it came
                // while filling in or saving the new session.
                var task = session == null ? "allocate" : "add";
                _logger.Runtime.LogError(Vendor.Hp, $"[{method}] unable to {task} a session for Asset Id: {assetId} [{exception.Message}]");
                return null;
            }
        }

        /// <summary>
        /// Copies the session's user fields into fresh credentials and sends them with the
        /// session's access token. A null session, which AuthenticateToSession can return, ends
        /// here as a logged exception, and no transmit failure reaches Authenticate.
        /// </summary>
        private void TransmitCardSwipe(Guid assetId, ISession session)
        {
            try
            {
                var creds = _createUserInfo();
                creds.CardId = session.User.CardId;
                creds.Username = session.User.Username;
                creds.Password = session.User.Password;
                creds.PinCode = session.User.PinCode;
                creds.FirstName = session.User.FirstName;
                creds.LastName = session.User.LastName;
                creds.EmailAddress = session.User.EmailAddress;
                creds.HomeFolder = session.User.HomeFolder;

                _cardSwipeTransmitter.TransmitCardSwipe(assetId, creds, session.User.AccessToken);
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.Platform,e,  "Exception caught in [CardEventProcessor.TransmitCardSwipe].");
            }
        }

        /// <summary>
        /// Returns true only when a token is found for the card and every job in the release
        /// response has status Success. An empty job list also counts as success, since All is true
        /// for an empty sequence; a missing token or any exception returns false.
        /// </summary>
        private async Task<bool> ReleaseAllJobsForCardId(string cardId, Guid customerId, Guid assetId)
        {
            const string methodName = nameof(CardEventProcessor) + "." + nameof(ReleaseAllJobsForCardId);
            
            var accessToken = await _sppAuthenticationService.GetAccessTokenForCardAsync(cardId, customerId, assetId);

            if (accessToken == null)
            {
                _logger.Runtime.LogError(Vendor.Platform, $"[{methodName}] {assetId} Unable to obtain an assetId");
                return false;
            }

            try
            {
                var response = await _sppJobsService.ReleaseAllJobsAsync(accessToken, new ReleaseAllJobsRequest { AssetId = assetId });
                var batchRelease = response.Jobs;
                return batchRelease.All(j => j.ReleaseStatus == JobReleaseStatus.Success);
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.Platform, e, $"Exception caught in [{methodName}] This could be because no jobs were available to print for Asset Id{assetId}");
                return false;
            }
        }

        // Ref: DE19685 In a standby scenario the current WJ CL needs to be removed from the session.
        private async Task ClearAccessoryContextIdInSession(Guid assetId)
        {
            // Does nothing when the asset has no stored session. Otherwise the id is cleared
            // through the HpSession view and the original session object is saved.
            var session = _sessionService.GetSessionAsync(assetId).Result;
            if (session != null)
            {
                var hpSession = HpSession.Convert(session);
                hpSession.AccessoryContextId = null;
                await _sessionService.SaveSessionAsync(session);
            }
        }

        // obtain default URI for on-prem only, for unauthenticated user
        private async Task<string> GetDefaultHpHomeScreen(Guid customerId, ISession session, string deviceIpAddress)
        {
            // Uses the first admin password returned; an empty password list makes the indexer
            // throw.
            var devicePasswords = await _sppSettingsService.GetDeviceAdminCredentialsAsync(customerId, session.Device.AssetId);
            var devicePassword = devicePasswords.Passwords[0];
 
            // Builds the discovery tree for the device address on port 443, then a UI
            // configuration proxy that uses that password.
            _discoveryTree = OXPd.Domain.ServiceDiscovery.DiscoveryTreeTranslator.GetOXPdDiscoveryTree(deviceIpAddress, 443, true);
            _UIConfigurationProxyFactory = new OXPd.Helpers.UIConfigurationProxyFactory();
            _UIConfigurationProxy = _UIConfigurationProxyFactory.CreateProxy(_discoveryTree, deviceIpAddress /*ip*/, devicePassword);

            // obtain HPHome state and Screen ID (default URI)
            return _UIConfigurationProxy.GetDefaultApplication();
        }

        /* POC:
         *     Force the OXPd channel to process the completed authentication context before the regular 
         *     Accessory Card Swipe notification to make sure the new authentication context is used for authorization when print requests come in.
         *     
         *     Since the accessory CS notification includes a security principal generated with the new authentication context,
         *     the OXPd processing is expected to have happened already.
         *     Based on the size of data that is transferred as part of the login process,
         *     it's not likely that the regular notification will ever be processed first.
         */

        private void ForceOXPdCardSwipeProcessorLogin(Guid customerId, ISession session, string deviceIpAddress, string devicePassword)
        {
            // Reserves a device authentication context through a proxy built for the given device
            // address and password. A failure of the reservation is logged and swallowed, so
            // Authenticate goes on to mark the session unlocked and save it either way.
            string methodName = "CardEventProcessor.ForceOXPdCardSwipeProcessorLogin";
            _discoveryTree = OXPd.Domain.ServiceDiscovery.DiscoveryTreeTranslator.GetOXPdDiscoveryTree(deviceIpAddress, 443, true);
            _authenticationProxyFactory = new OXPd.Helpers.AuthenticationProxyFactory();
            _authenticationProxy = _authenticationProxyFactory.CreateProxy(_discoveryTree, deviceIpAddress /*ip*/, devicePassword);

            try
            {
                _authenticationProxy.ReserveAuthenticationContext("e3e11a81-1c4b-47f1-87f5-4195382694f8");
            }
            catch (Exception)
            {
                _logger.Runtime.Log(Vendor.Hp, $"[{methodName}] unable to log in from HP-home screen using ReserveAuthenticationContext. Possibly because we are in our app. ");
            } 

            _logger.Runtime.Log(Vendor.Hp, $"[{methodName}] logged in by ReserveAuthenticationContext ");
        }
        /// <summary>
        /// Releases the device authentication context recorded in hpSession; as with login, a
        /// failure is logged and swallowed so the caller still clears the session.
        /// </summary>
        private void ForceOXPdCardSwipeProcessorLogout(ISession session, HpSession hpSession,  string deviceIpAddress, string devicePassword)
        {
            string methodName = "CardEventProcessor.ForceOXPdCardSwipeProcessorLogout";
            _discoveryTree = OXPd.Domain.ServiceDiscovery.DiscoveryTreeTranslator.GetOXPdDiscoveryTree(deviceIpAddress, 443, true);
            _authenticationProxyFactory = new OXPd.Helpers.AuthenticationProxyFactory();
            _authenticationProxy = _authenticationProxyFactory.CreateProxy(_discoveryTree, deviceIpAddress /*ip*/, devicePassword);
           
            try
            {
                _authenticationProxy.ReleaseAuthenticationContext(hpSession.AuthenticationContextId);
            }
            catch (Exception)
            {
                _logger.Runtime.Log(Vendor.Hp, $"[{methodName}] unable to log out from HP-home screen using ReleaseAuthenticationContext. Possibly because we are in our app. ");
            }

            _logger.Runtime.Log(Vendor.Hp, $"[{methodName}] logged out by ReleaseAuthenticationContext ");
        }
    }
}
