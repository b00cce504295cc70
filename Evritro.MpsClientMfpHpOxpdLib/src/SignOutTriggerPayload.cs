/*
 * Payload for a sign-out trigger; carries only the inherited ServerContextId.
 */
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public  class SignOutTriggerPayload : BaseTriggerPayload
    {

    }
}
