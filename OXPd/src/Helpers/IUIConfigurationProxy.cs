/*
 * Declares control of the device UI: top-level buttons, UI contexts and sessions, browser
 * configuration, messages, UI attributes, the default application and application failure
 * behavior. ReserveUIContext returns a string, and ReleaseUIContext, EndUserSession and
 * ResetUIInactivityTimer take a string uiContextId.
 */
using OXPd.Service.UIConfiguration;
using OXPd.Common;

namespace OXPd.Helpers
{
    public interface IUIConfigurationProxy : IProxy
    {      
        void EndUserSession(string uiContextId);
        ApplicationAccessPoint[] GetApplicationAccessPoints(string languageCode);
        BrowserConfiguration GetBrowserConfiguration();
        string GetCurrentLanguage();
        LocalizedString[] GetCustomMessage();
        HomescreenMessage GetHomescreenMessage();
        TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId);
        TopLevelButtonRecord[] GetTopLevelButtonRecords();
        KeyValuePair[] GetUIAttributes();
        UIProfile GetUIProfile();
        void RegisterTopLevelButton(TopLevelButtonRecord topLevelButtonRecord);
        void ReleaseUIContext(string uiContextId);
        /// <summary>
        /// The overloads reserve a context either from a BrowserTarget or from a web application
        /// URI string, and both return a string.
        /// </summary>
        string ReserveUIContext(BrowserTarget browserTarget);
        string ReserveUIContext(string webApplicationUri);
        void SetBrowserConfiguration(BrowserConfiguration browserConfiguration);
        void SetCustomMessage(LocalizedString[] message);
        void SetHomescreenMessage(HomescreenMessage homescreenMessage);
        void UnregisterTopLevelButton(string buttonId);
        KeyValuePair[] GetConfigurableUIAttributes();
        /// <summary>
        /// Remote reservation takes a SignedMessage and returns a RemoteReserveResponse rather than
        /// a plain string.
        /// </summary>
        RemoteReserveResponse ReserveRemoteUIContext(SignedMessage signedMessage);
        void ResetUIInactivityTimer(string uiContextId);
        void SetDefaultApplication(string applicationId);
        string GetDefaultApplication();
        void SetApplicationFailureBehavior(FailureBehavior failureBehavior);
        /// <summary>
        /// Failure behavior is read either per application id or all at once, but it is set with a
        /// single FailureBehavior and no application id.
        /// </summary>
        FailureBehavior GetApplicationFailureBehavior(string applicationId);
        FailureBehavior[] GetApplicationFailureBehaviors();
    }
}
