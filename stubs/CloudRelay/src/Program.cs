// Stand-in for the cloud relay, as a program: listens on 127.0.0.1 at the port given (default 18097) and sends
// the linked connector one call per input line, "<method> <JSON params>", printing each answer.
using System;
using Newtonsoft.Json.Linq;

namespace CloudRelay
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 18097;
            using (var relay = new RelayServer(port))
            {
                relay.Start();
                Console.WriteLine($"Relay listening on ws://127.0.0.1:{port}/relay");
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    var space = line.IndexOf(' ');
                    try
                    {
                        var parameters = space < 0 ? null : JToken.Parse(line.Substring(space + 1));
                        Console.WriteLine(relay.Call(space < 0 ? line : line.Substring(0, space), parameters, TimeSpan.FromSeconds(30)));
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.GetBaseException().Message);
                    }
                }
            }
        }
    }
}
