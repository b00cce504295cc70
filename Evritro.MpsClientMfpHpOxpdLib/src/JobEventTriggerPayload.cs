/*
 * Trigger payload for a job event: the job id, a numeric ordinal and a timestamp, plus the
 * inherited server context.
 */
using System;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public  class JobEventTriggerPayload : BaseTriggerPayload
    {
        public string JobId { get; set; }
        public uint Ordinal { get; set; }
        public DateTime Timestamp { get; set; }
    }
    
}
