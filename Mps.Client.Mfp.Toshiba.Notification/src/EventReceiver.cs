/*
 * Receives device event notifications through a WCF callback contract and sends card swipes and
 * job logs to their handlers. For a user event that is a card reading, it reads the asset id from
 * the request URI's query string, fetches that asset's session, reads the caller's remote IP and
 * passes these with the card number to the user event handler. For a log event, it sends the event
 * name and job log to the job accounting helper. Device, workflow and credential notifications are
 * only logged. Both request helpers read OperationContext.Current, so they work only while an
 * incoming message is being served.
 */
using Autofac;
using Mps.Client.Mfp.Service.Commons.Implementation;
using Mps.Client.Mfp.Toshiba.Notification.Interface;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using LogMessageVendorId = ElteLix.Mps.Client.Mfp.Constants.Vendor;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web;
using Toshiba.Sdk.EventService;
using Toshiba.Sdk.Interfaces;

namespace Mps.Client.Mfp.Toshiba.Notification
{
    public class EventReceiver : EventServicePortTypeCallback
    {
        private const string LogOut = "LogOut";
        /// <summary>
        /// User event name that IsCardSwipeEvent looks for; user events with other names are not
        /// handled.
        /// </summary>
        private const string CardReading = "CardReading";
        /// <summary>
        /// Name of the query-string parameter, on the URI the message was sent to, that holds the
        /// device asset id as a GUID.
        /// </summary>
        private const string AssetIdKey = "assetId";
        /// <summary>
        /// Key under which WCF stores the caller's RemoteEndpointMessageProperty in the incoming
        /// message properties.
        /// </summary>
        private const string RemoteEndpointMessagePropertyKey = "System.ServiceModel.Channels.RemoteEndpointMessageProperty";

        private readonly ILogProvider _logger;
        private readonly ISessionService _sessionService;
        private readonly IToshibaSdkService _toshibaSdkService;
        private readonly IUserEventHandler _userEventHandler;
        /// <summary>
        /// Injected exception instance that GetAssetIdFromRequest throws when the assetId parameter
        /// is absent.
        /// </summary>
        private readonly ArgumentNullException _argumentNullException;
        private readonly IToshibaJobAccountingHelper _toshibaJobAccountingHelper;


        public EventReceiver(ILogProvider logger, ISessionService sessionService, IToshibaSdkService toshibaSdkService, IUserEventHandler userEventHandler, ArgumentNullException argumentNullException, IToshibaJobAccountingHelper toshibaJobAccountingHelper)
        {
            _logger = logger;
            _sessionService = sessionService;
            _toshibaSdkService = toshibaSdkService;
            _userEventHandler = userEventHandler;
            _argumentNullException = argumentNullException;
            _toshibaJobAccountingHelper = toshibaJobAccountingHelper;
        }

        public void deviceEventNotification(deviceEventNotification1 eventInfo)
        {
            const string methodName = nameof(EventReceiver) + "." + nameof(deviceEventNotification);
            _logger.Runtime.LogVerbose(LogMessageVendorId.Toshiba, $"[{methodName}] called");
        }

        /// <summary>
        /// The asset id and session are resolved before the event type is checked, so a bad assetId
        /// ends any user event, not only card swipes. Every exception in the body is logged and
        /// swallowed, so the callback returns normally.
        /// </summary>
        public void userEventNotification(userEventNotification1 eventNotification)
        {
            const string methodName = nameof(EventReceiver) + "." + nameof(userEventNotification);
            _logger.Runtime.LogVerbose(LogMessageVendorId.Toshiba, $"[{methodName}] called");

            try
            {
                var assetId = GetAssetIdFromRequest();
                // The method returns void, so it waits on the async lookup here. A null session is
                // passed on to the handler unchanged.
                var session = _sessionService.GetSessionAsync(assetId).GetAwaiter().GetResult();

                if (IsCardSwipeEvent(eventNotification))
                {
                    var ipAddress = GetIpAddressFromRequest();
                    
                    // CardInformation is passed on as the card number without any change.
                    var cardNumber = eventNotification.userEventNotification.UserEvent.CardInformation;
                    _userEventHandler.HandleCardSwipeEventAsync(assetId, session, cardNumber, ipAddress).GetAwaiter().GetResult();
                }
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(LogMessageVendorId.Toshiba, ex, $"Exception caught in [{methodName}] {ex.Message}");
            }
        }

        public void workflowEventNotification(workflowEventNotification1 eventInfo)
        {
            const string methodName = nameof(EventReceiver) + "." + nameof(workflowEventNotification);
            _logger.Runtime.LogVerbose(LogMessageVendorId.Toshiba, $"[{methodName}] called");
        }

        /// <summary>
        /// This method has no try/catch, so a missing assetId or a null part of the
        /// LogEvent/Log/OperationLog chain raises an exception that reaches the WCF dispatcher.
        /// </summary>
        public void logEventNotification(logEventNotification1 eventInfo)
        {
            const string methodName = nameof(EventReceiver) + "." + nameof(logEventNotification);
            _logger.Runtime.LogVerbose(LogMessageVendorId.Toshiba, $"[{methodName}] called");
            var assetId = GetAssetIdFromRequest();
            // The event's Name becomes the log type that selects the job event. SubmitJobLog is
            // async void, so this call returns at its first await and does not wait for
            // processing.
            _toshibaJobAccountingHelper.SubmitJobLog(assetId, ((eventType)eventInfo.logEventNotification.LogEvent).Name, eventInfo.logEventNotification.LogEvent.Log.OperationLog.JobLog);
        }
        

        public void credentialEventNotification(credentialEventNotification1 eventInfo)
        {
            const string methodName = nameof(EventReceiver) + "." + nameof(credentialEventNotification);
            _logger.Runtime.LogVerbose(LogMessageVendorId.Toshiba, $"[{methodName}] called");
        }

        private bool IsCardSwipeEvent(userEventNotification1 eventNotification)
        {
            // Casts the user event to the SDK's eventType and compares its Name with CardReading
            // using an ordinal, case-sensitive string comparison.
            return ((eventType) eventNotification.userEventNotification.UserEvent).Name == CardReading;
        }
        
        private Guid GetAssetIdFromRequest()
        {
            const string methodName = nameof(EventReceiver) + "." + nameof(GetAssetIdFromRequest);
            // Via is the URI the message was addressed to. For example, a request to
            // .../EventReceiver?assetId=<guid> gives that GUID.
            var queryDict = HttpUtility.ParseQueryString(OperationContext.Current.IncomingMessageProperties.Via.Query);
            var assetIdStr = queryDict.Get(AssetIdKey);
            if (assetIdStr == null)
            {
                _logger.Runtime.LogError(LogMessageVendorId.Toshiba, $"[{methodName}] assetId query param is null.");
                throw _argumentNullException;
            }
            // A value that is present but is not a GUID makes Guid.Parse throw FormatException.
            return Guid.Parse(assetIdStr);
        }
        
        private string GetIpAddressFromRequest()
        {
            var messageProperties = OperationContext.Current.IncomingMessageProperties;
            string ipAddress = null;
            // If the binding supplied no remote endpoint property, the method returns null and the
            // card swipe handler receives a null IP address.
            if (messageProperties.TryGetValue(RemoteEndpointMessagePropertyKey, out object property))
            {
                ipAddress = ((RemoteEndpointMessageProperty)property).Address;
            }
            return ipAddress;
        }
    }
}
