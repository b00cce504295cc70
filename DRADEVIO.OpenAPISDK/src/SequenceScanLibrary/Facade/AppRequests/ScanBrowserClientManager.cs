/*
 * Caches one ScanBrowserClient per IP address string in a static dictionary, so repeated lookups
 * for the same string share the same client and its timers.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    internal static class ScanBrowserClientManager
    {
        private static Dictionary<String, ScanBrowserClient> s_Clients;

        static ScanBrowserClientManager()
        {
            s_Clients = new Dictionary<string, ScanBrowserClient>();
        }

        /// <summary>
        /// Keys are compared as exact strings, so two different spellings of one address produce
        /// two separate clients.
        /// </summary>
        public static ScanBrowserClient GetScanBrowserClient(String ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            if (s_Clients.ContainsKey(ipAddress))
            {
                return s_Clients[ipAddress];
            }

            ScanBrowserClient client = CreateScanBrowserClient(ipAddress);
            Add(client);
            return client;
        }

        internal static void Add(ScanBrowserClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }
            // The key comes from client.IPAddress; Dictionary.Add throws if a client with that key
            // is already registered.
            s_Clients.Add(client.IPAddress, client);
        }

        internal static ScanBrowserClient CreateScanBrowserClient(String ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }
            ScanBrowserClient client = new ScanBrowserClient(ipAddress);
            return client;
        }
    }
}
