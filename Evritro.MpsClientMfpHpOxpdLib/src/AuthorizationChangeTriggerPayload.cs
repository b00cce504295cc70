/*
 * Payload for an authorization change trigger; adds an event code and timestamp to the inherited
 * ServerContextId.
 */
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public class AuthorizationChangeTriggerPayload : BaseTriggerPayload
    {
        public string EventCode { get; set; }
        public System.DateTime Timestamp { get; set; }
    }
}
