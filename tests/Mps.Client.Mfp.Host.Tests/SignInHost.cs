/*
 * Builds the settings first: the caller's overrides go onto a fresh TestHost copy, and then the
 * service addresses and a new client key path replace whatever was there. The identity service is
 * seeded and started, and the print-data service is started, before the container is built and the
 * runner starts, so the program sees the final settings and reaches listening services. Dispose
 * stops the runner before both services.
 */
using System;
using System.Collections.Specialized;
using Autofac;
using Stubs.IdentityService;
using Stubs.PrintDataService;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The program as Composition joins it and ServiceRunner starts it, with the identity and print-data
    /// stand-ins on free ports, the session store on the local Redis, and one user, Ada.
    /// </summary>
    internal sealed class SignInHost : IDisposable
    {
        public Guid AssetId { get; } = Guid.NewGuid();

        public SignInHost(NameValueCollection overrides = null)
        {
            Settings = TestHost.Settings();
            // Overrides go in before the fixed keys below, so overriding either service address or
            // ClientKeyFile has no effect.
            foreach (var key in overrides?.AllKeys ?? new string[0])
                Settings[key] = overrides[key];
            Settings["IdentityServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/";
            Settings["PrintDataServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/";
            // The key file lives in a new temp subfolder for each host, so no host can pick up
            // another's key.
            Settings["ClientKeyFile"] = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"), "client.key");
            Identity = new IdentityServiceStandIn(Settings["IdentityServiceAddress"]);
            // The identity service accepts exactly the ClientId and ClientSecret that the program
            // reads from these settings.
            Identity.AddClient(Settings["ClientId"], Settings["ClientSecret"]);
            Identity.AddUser(Ada);
            Identity.Start();
            PrintData = new PrintDataServiceStandIn(Settings["PrintDataServiceAddress"]);
            PrintData.Start();
            Container = Composition.BuildContainer(Settings);
            Runner = new ServiceRunner(Container);
            Runner.Start();
        }

        /// <summary>
        /// Property initializers run before the constructor body, so Ada is already set when
        /// AddUser runs; the random suffixes make the card and PIN code differ between hosts.
        /// </summary>
        public IdentityUser Ada { get; } = new IdentityUser
        {
            Subject = Guid.NewGuid().ToString(), UserName = "ada", Password = "analytical", Email = "ada@example.org", Name = "Ada Lovelace",
            CardId = "0451" + new Random().Next(100000, 999999), Pin = "1815", PinCode = "52" + new Random().Next(1000, 9999)
        };

        public NameValueCollection Settings { get; }

        /// <summary>
        /// Parsed from the settings on each read, and it throws if ClientCustomerId is missing or
        /// malformed.
        /// </summary>
        public Guid CustomerId => Guid.Parse(Settings["ClientCustomerId"]);

        public string BaseUrl => Settings["BaseUrl"];

        public IdentityServiceStandIn Identity { get; }

        public PrintDataServiceStandIn PrintData { get; }

        public IContainer Container { get; }

        public ServiceRunner Runner { get; }

        public T Resolve<T>() => Container.Resolve<T>();

        public void Dispose()
        {
            // The runner goes first, so the program is stopped before the services it calls.
            Runner.Dispose();
            Identity.Dispose();
            PrintData.Dispose();
        }
    }
}
