/*
 * Creates sessions in memory and reads, writes and clears them in the cache. Every call builds
 * connection options from the environment and reuses one shared connection for each distinct
 * option set. Each save overwrites the whole entry, so the last writer wins.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using StackExchange.Redis;

namespace Evritro.Mfp.Services.Lib.Session
{
    /// <summary>
    /// Keeps each device's session in the session cache (a Redis server) as JSON under the device's
    /// asset id, in the database the environment names. Entries do not expire: the device data
    /// stays until the device's session is replaced, and the user data until it is removed.
    /// </summary>
    public class SessionService : ISessionService
    {
        /// <summary>
        /// Shared by all instances. The key is the full option string, password included, so
        /// environments that differ in any setting get separate connections.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Lazy<ConnectionMultiplexer>> Connections =
            new ConcurrentDictionary<string, Lazy<ConnectionMultiplexer>>();

        private readonly ISessionEnvironment _environment;
        private readonly ISessionSerializer _serializer;

        public SessionService(ISessionEnvironment environment) : this(environment, new SessionSerializer())
        {
        }

        public SessionService(ISessionEnvironment environment, ISessionSerializer serializer)
        {
            _environment = environment;
            _serializer = serializer;
        }

        /// <summary>
        /// Only builds the session; nothing is stored until SaveSessionAsync is called.
        /// </summary>
        public ISession CreateSession(Guid customerId, Guid assetId)
        {
            return new Session(customerId, assetId);
        }

        public async Task<ISession> GetSessionAsync(Guid assetId)
        {
            var json = await GetDatabase().StringGetAsync(Key(assetId)).ConfigureAwait(false);
            // A missing key reads as empty, which gives a null session rather than an exception.
            return json.IsNullOrEmpty ? null : _serializer.Deserialize(json);
        }

        public async Task<ISession> SaveSessionAsync(ISession session)
        {
            // A session without Device has no asset id to key it, so it is rejected the same way
            // as a null session.
            if (session?.Device == null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            await GetDatabase().StringSetAsync(Key(session.Device.AssetId), _serializer.Serialize(session)).ConfigureAwait(false);
            return session;
        }

        public async Task<ISession> RemoveUserDataAndSaveSessionAsync(Guid assetId)
        {
            var session = await GetSessionAsync(assetId).ConfigureAwait(false);
            // Returns null when nothing is stored for the asset id; nothing is written in that
            // case.
            return session == null ? null : await RemoveUserDataAndSaveSessionAsync(session).ConfigureAwait(false);
        }

        public Task<ISession> RemoveUserDataAndSaveSessionAsync(ISession session)
        {
            // A null session skips the reset, and SaveSessionAsync then throws
            // ArgumentNullException.
            session?.User?.Reset();
            return SaveSessionAsync(session);
        }

        private static RedisKey Key(Guid assetId)
        {
            // The D format gives 32 lowercase hex digits in hyphen-separated groups, with no
            // braces.
            return assetId.ToString("D");
        }

        private IDatabase GetDatabase()
        {
            // With AbortOnConnectFail false, Connect returns a multiplexer that keeps retrying in
            // the background instead of throwing when the server is down.
            var options = new ConfigurationOptions
            {
                EndPoints = { { _environment.Address, _environment.Port } },
                Password = string.IsNullOrEmpty(_environment.Token) ? null : _environment.Token,
                Ssl = _environment.UseSsl,
                ClientName = string.IsNullOrEmpty(_environment.ClusterName) ? null : _environment.ClusterName,
                AbortOnConnectFail = false
            };
            if (options.Ssl)
            {
                // The server certificate's host name is checked against the configured address.
                options.SslHost = _environment.Address;
            }

            // GetOrAdd can run the factory twice under contention. Only the stored Lazy is ever
            // evaluated, so Connect runs once per configuration.
            var connection = Connections.GetOrAdd(options.ToString(true),
                configuration => new Lazy<ConnectionMultiplexer>(() => ConnectionMultiplexer.Connect(configuration)));
            return connection.Value.GetDatabase(_environment.Database);
        }
    }
}
