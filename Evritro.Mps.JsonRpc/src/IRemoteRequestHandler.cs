using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Evritro.Mps.JsonRpc
{
    /// <summary>
    /// Answers JSON-RPC requests that the remote side sends over a <see cref="WebSocketExchangeClient"/>.
    /// </summary>
    public interface IRemoteRequestHandler
    {
        bool CanHandle(string method);

        /// <summary>
        /// Runs one request and returns its response object, or null for a notification (no id).
        /// </summary>
        Task<JObject> HandleAsync(JObject request);
    }
}
