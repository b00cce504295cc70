// Stand-in for the identity service: runs it on the address given, with the clients and users of a JSON
// file ({"clients": {"id": "secret"}, "users": [...]}), until the process is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Newtonsoft.Json;

namespace Stubs.IdentityService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var service = new IdentityServiceStandIn(args.Length > 0 ? args[0] : "http://127.0.0.1:18090/"))
            {
                if (args.Length > 1)
                {
                    var setup = JsonConvert.DeserializeAnonymousType(File.ReadAllText(args[1]),
                        new { clients = new Dictionary<string, string>(), users = new List<IdentityUser>() });
                    foreach (var client in setup.clients ?? new Dictionary<string, string>())
                        service.AddClient(client.Key, client.Value);
                    foreach (var user in setup.users ?? new List<IdentityUser>())
                        service.AddUser(user);
                }

                service.Start();
                Console.WriteLine("Identity service stand-in listening on " + service.Authority);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
