/*
 * Payload for an auth prompt trigger; carries only the inherited ServerContextId.
 */
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public  class AuthPromptTriggerPayload: BaseTriggerPayload
    {

    }
}
