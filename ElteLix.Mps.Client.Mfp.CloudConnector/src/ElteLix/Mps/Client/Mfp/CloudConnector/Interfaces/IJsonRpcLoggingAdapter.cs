/*
 * Declares a one-method sink for LogData records from the JSON-RPC library.
 */
using Evritro.Mps.JsonRpc;

namespace ElteLix.Mps.Client.Mfp.CloudConnector.Interfaces
{
    internal interface IJsonRpcLoggingAdapter
    {
        void Log( LogData logData );
    }
}
