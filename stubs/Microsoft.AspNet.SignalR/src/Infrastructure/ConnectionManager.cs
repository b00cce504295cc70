// Stand-in for the Microsoft.AspNet.SignalR.Core package: the connections of this process, hub activation and the hub contexts.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Configuration;
using Microsoft.AspNet.SignalR.Hubs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.AspNet.SignalR.Infrastructure
{
    public interface IConnectionManager
    {
        IHubContext GetHubContext<T>() where T : IHub;
    }

    internal class ConnectionManager : IConnectionManager
    {
        internal static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings { MaxDepth = 20 });

        private readonly IDependencyResolver _resolver;
        private readonly ConcurrentDictionary<string, ServerConnection> _connections = new ConcurrentDictionary<string, ServerConnection>();
        private readonly Lazy<Dictionary<string, Type>> _hubs = new Lazy<Dictionary<string, Type>>(FindHubs);

        public ConnectionManager(IDependencyResolver resolver)
        {
            _resolver = resolver;
        }

        internal IConfigurationManager Configuration => (IConfigurationManager)_resolver.GetService(typeof(IConfigurationManager));

        /// <summary>
        /// The name is always the class name, even where a HubName attribute is set; SignalR's
        /// GetHubContext&lt;T&gt; uses that attribute's name.
        /// </summary>
        public IHubContext GetHubContext<T>() where T : IHub
        {
            return new HubContext(this, typeof(T).Name);
        }

        // The hub's name as declared (its class name), or null for an unknown hub; matched without regard to case.
        internal string HubName(string name)
        {
            Type type;
            return name != null && _hubs.Value.TryGetValue(name, out type) ? type.Name : null;
        }

        internal ServerConnection Find(string connectionId)
        {
            ServerConnection connection;
            return connectionId != null && _connections.TryGetValue(connectionId, out connection) ? connection : null;
        }

        internal ServerConnection GetOrAdd(string connectionId, Func<ServerConnection> create)
        {
            return _connections.GetOrAdd(connectionId, _ => create());
        }

        /// <summary>
        /// Messages reach only the connections held by this process; SignalR sends them through its
        /// message bus, which a scaleout backplane can share between servers.
        /// </summary>
        internal void Publish(string hub, Func<ServerConnection, bool> filter, string method, object[] args)
        {
            var message = new JObject
            {
                ["H"] = hub,
                ["M"] = method,
                ["A"] = new JArray(args.Select(a => a == null ? JValue.CreateNull() : JToken.FromObject(a, Serializer)))
            }.ToString(Formatting.None);
            var bufferSize = Configuration.DefaultMessageBufferSize;
            foreach (var connection in _connections.Values.Where(c => c.Hubs.Contains(hub) && filter(c)))
            {
                connection.Enqueue(message, bufferSize);
            }
        }

        internal void EndRequest(ServerConnection connection)
        {
            var generation = connection.EndRequest();
            Task.Delay(Configuration.DisconnectTimeout).ContinueWith(_ =>
            {
                if (connection.IsIdleSince(generation))
                {
                    return Remove(connection, false, connection.Request);
                }
                return Task.CompletedTask;
            });
        }

        internal async Task Remove(ServerConnection connection, bool stopCalled, IRequest request)
        {
            ServerConnection removed;
            if (_connections.TryRemove(connection.Id, out removed))
            {
                connection.Close();
                await RunHubEvent(connection, request, hub => hub.OnDisconnected(stopCalled)).ConfigureAwait(false);
            }
        }

        internal async Task RunHubEvent(ServerConnection connection, IRequest request, Func<IHub, Task> hubEvent)
        {
            foreach (var name in connection.Hubs)
            {
                try
                {
                    using (var hub = CreateHub(_hubs.Value[name], connection.Id, request))
                    {
                        await hubEvent(hub).ConfigureAwait(false);
                    }
                }
                catch (Exception e)
                {
                    Trace.TraceError("SignalR: event of hub {0} for connection {1} failed: {2}", name, connection.Id, e);
                }
            }
        }

        // Runs one hub invocation ({"H","M","A","I"}) and returns the hub result ({"I","R"} or {"I","E"}).
        internal async Task<string> Invoke(string connectionId, IRequest request, string data, bool detailedErrors)
        {
            var invocation = JObject.Parse(data);
            var hubName = (string)invocation["H"];
            var methodName = (string)invocation["M"];
            var args = invocation["A"] as JArray ?? new JArray();
            // The invocation's caller state (S) is neither read nor returned, and no progress
            // messages are sent, unlike SignalR.
            var response = new JObject { ["I"] = (string)invocation["I"] };
            Type type;
            var method = hubName != null && _hubs.Value.TryGetValue(hubName, out type)
                ? type.GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => !m.IsSpecialName
                    && string.Equals(m.Name, methodName, StringComparison.OrdinalIgnoreCase)
                    && m.GetParameters().Length == args.Count
                    && m.GetBaseDefinition().DeclaringType != typeof(Hub) && m.DeclaringType != typeof(object))
                : null;
            if (method == null)
            {
                response["E"] = $"'{methodName}' method could not be resolved on hub '{hubName}'.";
                return response.ToString(Formatting.None);
            }
            try
            {
                using (var hub = CreateHub(method.ReflectedType, connectionId, request))
                {
                    var values = method.GetParameters().Select((p, i) => args[i].ToObject(p.ParameterType, Serializer)).ToArray();
                    var result = method.Invoke(hub, values);
                    var task = result as Task;
                    if (task != null)
                    {
                        await task.ConfigureAwait(false);
                        result = method.ReturnType.IsGenericType ? task.GetType().GetProperty("Result").GetValue(task) : null;
                    }
                    if (result != null)
                    {
                        response["R"] = JToken.FromObject(result, Serializer);
                    }
                }
            }
            catch (Exception e)
            {
                var error = (e as TargetInvocationException)?.InnerException ?? e;
                Trace.TraceError("SignalR: hub method {0}.{1} failed: {2}", hubName, methodName, error);
                // Unlike SignalR, there is no HubException case: without detailed errors, every
                // failure gets the generic message.
                response["E"] = detailedErrors ? error.Message : $"There was an error invoking Hub method '{hubName}.{methodName}'.";
            }
            return response.ToString(Formatting.None);
        }

        private IHub CreateHub(Type type, string connectionId, IRequest request)
        {
            var hub = (IHub)(_resolver.GetService(type) ?? Activator.CreateInstance(type));
            hub.Context = new HubCallerContext(request, connectionId);
            hub.Groups = new GroupManager(this, type.Name);
            return hub;
        }

        private static Dictionary<string, Type> FindHubs()
        {
            var hubs = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (var type in types.Where(t => t != null && t.IsVisible && !t.IsAbstract && typeof(IHub).IsAssignableFrom(t)))
                {
                    // Keys are class names, with any HubName attribute ignored; a second hub class
                    // with the same name replaces the first, where SignalR throws.
                    hubs[type.Name] = type;
                }
            }
            return hubs;
        }
    }

    internal class HubContext : IHubContext, IHubConnectionContext<object>
    {
        private readonly ConnectionManager _connections;
        private readonly string _hub;

        public HubContext(ConnectionManager connections, string hub)
        {
            _connections = connections;
            _hub = hub;
            Groups = new GroupManager(connections, hub);
        }

        public IHubConnectionContext<dynamic> Clients => this;

        public IGroupManager Groups { get; }

        public dynamic All => new ClientProxy(_connections, _hub, c => true);

        public dynamic Client(string connectionId)
        {
            return new ClientProxy(_connections, _hub, c => c.Id == connectionId);
        }

        public dynamic Group(string groupName)
        {
            var group = _hub + "." + groupName;
            return new ClientProxy(_connections, _hub, c => c.InGroup(group));
        }
    }

    // Calls a client method on every connection of the hub that the filter selects: proxy.Method(args).
    internal class ClientProxy : DynamicObject, IClientProxy
    {
        private readonly ConnectionManager _connections;
        private readonly string _hub;
        private readonly Func<ServerConnection, bool> _filter;

        public ClientProxy(ConnectionManager connections, string hub, Func<ServerConnection, bool> filter)
        {
            _connections = connections;
            _hub = hub;
            _filter = filter;
        }

        public Task Invoke(string method, params object[] args)
        {
            _connections.Publish(_hub, _filter, method, args ?? new object[0]);
            return Task.CompletedTask;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            result = Invoke(binder.Name, args);
            return true;
        }
    }

    internal class GroupManager : IGroupManager
    {
        private readonly ConnectionManager _connections;
        private readonly string _hub;

        public GroupManager(ConnectionManager connections, string hub)
        {
            _connections = connections;
            _hub = hub;
        }

        // A connection that is not (or no longer) in this process is left as it is.
        public Task Add(string connectionId, string groupName)
        {
            // The task completes at once; SignalR's Add waits for the change to be acknowledged.
            _connections.Find(connectionId)?.SetGroup(_hub + "." + groupName, true);
            return Task.CompletedTask;
        }

        public Task Remove(string connectionId, string groupName)
        {
            _connections.Find(connectionId)?.SetGroup(_hub + "." + groupName, false);
            return Task.CompletedTask;
        }
    }
}
