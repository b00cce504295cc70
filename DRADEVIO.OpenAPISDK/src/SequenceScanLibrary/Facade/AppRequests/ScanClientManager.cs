/*
 * Caches one ScanClient per IP address string in a static dictionary; GetScanClient returns the
 * cached client or creates and registers a new one.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// Public内部管理类
    /// </summary>
    internal static class ScanClientManager
    {
        private static Dictionary<String, ScanClient> s_Clients;

        static ScanClientManager()
        {
            s_Clients = new Dictionary<string, ScanClient>();
        }

        public static ScanClient GetScanClient(String ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            // Lookup uses the exact string, so differently written forms of the same address map
            // to different clients.
            if (s_Clients.ContainsKey(ipAddress))
            {
                return s_Clients[ipAddress];
            }

            ScanClient client = CreateScanClient(ipAddress);
            Add(client);
            return client;
        }

        internal static void Add(ScanClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }
            // Dictionary.Add throws if a client with the same IPAddress key is already present.
            s_Clients.Add(client.IPAddress, client);
        }

        internal static ScanClient CreateScanClient(String ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }
            ScanClient client = new ScanClient(ipAddress);
            return client;
        }
    }
}
