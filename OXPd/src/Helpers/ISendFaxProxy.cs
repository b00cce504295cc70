/*
 * Declares fax sending in the same shape as the copy proxy: options profile, defaults, ticket
 * validation, start, status, cancel, device status and callback bindings. StartSendFaxJob returns
 * a string, and status and cancel take a string sendFaxJobId.
 */
using OXPd.Service.SendFax;

namespace OXPd.Helpers
{
    public interface ISendFaxProxy : IProxy
    {
        void CancelSendFaxJob(string uiContextId, string sendFaxJobId);
        SendFaxOptionsProfile GetSendFaxOptionsProfile();
        SendFaxOptions GetDefaultSendFaxOptions();
        SendFaxJobStatus GetSendFaxJobStatus(string sendFaxJobId);
        DeviceStatus GetDeviceStatus();
        string StartSendFaxJob(string uiContextId, string serverContextId, SendFaxTicket sendFaxTicket);
        SendFaxTicketValidation ValidateSendFaxTicket(SendFaxTicket sendFaxTicket);
        OXPd.Common.Binding[] GetSupportedCallbackBindings();
    }
}
