/*
 * Adds a job identifier and a timestamp to the base trigger payload.
 */
using System;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public class QuotaJobPromptTriggerPayload : BaseTriggerPayload
    {
        public string JobId { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
