/*
 * Callback request body: the agent context, the trigger name, and an untyped payload labelled with
 * its payload type name.
 */
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public class CallbackRequest
    {
        public string AgentContext{ get; set; }
        public string TriggerName { get; set; }
        public string TriggerPayloadType { get; set; }
        public object TriggerPayloadValue { get; set; }
    }
}
