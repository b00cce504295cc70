/*
 * Base for the trigger payload classes here; each one inherits ServerContextId from it.
 */
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public  class BaseTriggerPayload
    {
        public string ServerContextId { get; set; }
    }
}
