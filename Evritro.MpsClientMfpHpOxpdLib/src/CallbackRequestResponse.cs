/*
 * Reply to a callback request: an operation id plus CallbackOperation entries, each naming a
 * service operation with its authorization string, loosely typed parameters and expected result
 * type name.
 */
using System.Collections.Generic;
using System;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public  class CallbackRequestResponse
    {
        public Guid OperationId { get; set; }
        public List<CallbackOperation> Operations { get; set; }
    }

    public class CallbackOperation
    {
        public string Authorization { get; set; }
        public ServiceOperation ServiceOperation { get; set; }
        public List<object> ServiceOperationParameters { get; set; }
        public string ServiceOperationResultType { get; set; }
    }
}
