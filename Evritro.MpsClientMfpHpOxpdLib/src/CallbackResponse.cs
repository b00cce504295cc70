/*
 * Outcome returned for a callback: the agent context, the operation id held as a string, and
 * results for each operation, each pairing a service operation with its result type name, result
 * object and exception. ServiceException holds a failure for the whole message and is typed as
 * object.
 */
using System.Collections.Generic;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public class CallbackResponse
    {
        public string AgentContext { get; set; }
        public string OperationId { get; set; }
        public List<CallbackOperationResult> OperationResults { get; set; }

        public object ServiceException { get; set; }
    }

    public class CallbackOperationResult
    {
        public ServiceOperation ServiceOperation { get; set; }
        public string ServiceOperationResultType { get; set; }
        public object ServiceOperationResult { get; set; }
        public object ServiceOperationException { get; set; }
    }
}
