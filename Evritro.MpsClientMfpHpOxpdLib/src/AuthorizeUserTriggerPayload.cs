/*
 * Payload for an authorize-user trigger; adds the authentication agent id and a timestamp to the
 * inherited ServerContextId.
 */
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public  class AuthorizeUserTriggerPayload : BaseTriggerPayload
    {
        public string AuthenticationAgentId { get; set; }
        public System.DateTime Timestamp { get; set; }
    }
}
