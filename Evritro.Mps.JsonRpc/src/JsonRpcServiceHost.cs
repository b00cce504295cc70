using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Evritro.Mps.JsonRpc
{
    /// <summary>
    /// Serves the public methods of <typeparamref name="T"/> as JSON-RPC 2.0 methods of the same name,
    /// called on one service instance. Params are taken by name or by position; Task results are awaited.
    /// </summary>
    public class JsonRpcServiceHost<T> : IRemoteRequestHandler
    {
        private readonly T service;
        private readonly Dictionary<string, MethodInfo[]> methods;
        private readonly JsonSerializer serializer = JsonSerializer.CreateDefault();

        public JsonRpcServiceHost(T service)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }
            this.service = service;

            var type = typeof(T);
            var all = type.IsInterface
                ? type.GetMethods().Concat(type.GetInterfaces().SelectMany(i => i.GetMethods()))
                : type.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.DeclaringType != typeof(object));
            methods = all.Where(m => !m.IsSpecialName && !m.IsGenericMethodDefinition)
                .GroupBy(m => m.Name, StringComparer.Ordinal)
                .ToDictionary(g => g.Key, g => g.ToArray(), StringComparer.Ordinal);
        }

        public bool CanHandle(string method)
        {
            return method != null && methods.ContainsKey(method);
        }

        public async Task<JObject> HandleAsync(JObject request)
        {
            var id = request["id"];
            var name = (string)request["method"];
            var parameters = request["params"];

            if (name == null || !methods.TryGetValue(name, out var candidates))
            {
                return Reply(id, JsonRpcMessage.Error(id, JsonRpcMessage.MethodNotFound, $"Method not found: {name}"));
            }

            object[] args = null;
            var method = candidates.FirstOrDefault(m => TryBind(m, parameters, out args));
            if (method == null)
            {
                return Reply(id, JsonRpcMessage.Error(id, JsonRpcMessage.InvalidParams, $"Invalid params for {name}"));
            }

            object result;
            try
            {
                result = method.Invoke(service, args);
                if (result is Task task)
                {
                    await task.ConfigureAwait(false);
                    var resultProperty = task.GetType().GetProperty("Result");
                    result = method.ReturnType.IsGenericType ? resultProperty?.GetValue(task) : null;
                }
            }
            catch (Exception ex)
            {
                var error = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Logger.Log(LogLevel.Error, $"JSON-RPC method {typeof(T).Name}.{name} failed", error);
                return Reply(id, JsonRpcMessage.Error(id, JsonRpcMessage.ServerError, error.Message, error.GetType().FullName));
            }

            return Reply(id, JsonRpcMessage.Result(id, result == null ? null : JToken.FromObject(result, serializer)));
        }

        private static JObject Reply(JToken id, JObject response)
        {
            return id == null ? null : response;
        }

        private bool TryBind(MethodInfo method, JToken parameters, out object[] args)
        {
            var infos = method.GetParameters();
            args = new object[infos.Length];
            try
            {
                if (parameters is JArray positional)
                {
                    if (positional.Count > infos.Length)
                    {
                        return false;
                    }
                    for (var i = 0; i < infos.Length; i++)
                    {
                        if (i < positional.Count)
                        {
                            args[i] = positional[i].ToObject(infos[i].ParameterType, serializer);
                        }
                        else if (infos[i].HasDefaultValue)
                        {
                            args[i] = infos[i].DefaultValue;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    return true;
                }

                var named = parameters as JObject;
                if (named == null && parameters != null && parameters.Type != JTokenType.Null)
                {
                    return false;
                }
                var used = 0;
                for (var i = 0; i < infos.Length; i++)
                {
                    var property = named?.Properties().FirstOrDefault(p => string.Equals(p.Name, infos[i].Name, StringComparison.OrdinalIgnoreCase));
                    if (property != null)
                    {
                        args[i] = property.Value.ToObject(infos[i].ParameterType, serializer);
                        used++;
                    }
                    else if (infos[i].HasDefaultValue)
                    {
                        args[i] = infos[i].DefaultValue;
                    }
                    else
                    {
                        return false;
                    }
                }
                return used == (named?.Count ?? 0);
            }
            catch (Exception ex) when (ex is JsonException || ex is ArgumentException || ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return false;
            }
        }
    }
}
