using Newtonsoft.Json.Linq;

namespace Evritro.Mps.JsonRpc
{
    internal static class JsonRpcMessage
    {
        public const int ParseError = -32700;
        public const int InvalidRequest = -32600;
        public const int MethodNotFound = -32601;
        public const int InvalidParams = -32602;
        public const int ServerError = -32000;

        public static JObject Result(JToken id, JToken result)
        {
            return new JObject { ["jsonrpc"] = "2.0", ["result"] = result ?? JValue.CreateNull(), ["id"] = id ?? JValue.CreateNull() };
        }

        public static JObject Error(JToken id, int code, string message, JToken data = null)
        {
            var error = new JObject { ["code"] = code, ["message"] = message };
            if (data != null)
            {
                error["data"] = data;
            }
            return new JObject { ["jsonrpc"] = "2.0", ["error"] = error, ["id"] = id ?? JValue.CreateNull() };
        }
    }
}
