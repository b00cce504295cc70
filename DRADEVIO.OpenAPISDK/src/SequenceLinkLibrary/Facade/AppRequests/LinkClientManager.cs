/*
 * Caches one LinkClient per IP address string so repeated requests for the same address return the
 * same instance. Two separate dictionaries hold plain clients and clients initialised with their
 * device description, so one address can map to two distinct clients.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests
{
	/// <remarks>
	/// LinkClientをIpAddressで管理するクラス。
	/// returnクラスが一つのクライアントに紐づいているなどの事象の防止を目的とする。
	/// </remarks>
	internal static class LinkClientManager
	{

		private static System.Collections.Generic.Dictionary<String, LinkClient> s_Clients;
		private static System.Collections.Generic.Dictionary<String, LinkClient> s_ClientsWithSTR;

		static LinkClientManager()
		{
			s_Clients = new System.Collections.Generic.Dictionary<String, LinkClient>();
			s_ClientsWithSTR = new System.Collections.Generic.Dictionary<String, LinkClient>();
		}

		public static LinkClient GetLinkClient(string ipAddress)
		{
			if (ipAddress == null)
			{
				throw new ArgumentNullException("ipAddress");
			}

			if (s_Clients.ContainsKey(ipAddress))
			{
				return s_Clients[ipAddress];
			}

			LinkClient client = CreateLinkClient(ipAddress);
			Add(client);
			return client;
		}

		public static LinkClient GetLinkClientWithSendToRaw(string ipAddress)
		{
			if (ipAddress == null)
			{
				throw new ArgumentNullException("ipAddress");
			}

			if (s_ClientsWithSTR.ContainsKey(ipAddress))
			{
				return s_ClientsWithSTR[ipAddress];
			}
			LinkClient client = new LinkClient(ipAddress);
			// Setup runs before caching, so if it throws, nothing is stored and the next call
			// retries.
			client.InitSettingWithDeviceDescription();
			s_ClientsWithSTR.Add(client.IPAddress,client);

			return client;
		}


		internal static void Add(LinkClient client)
		{
			if (client == null)
			{
				throw new ArgumentNullException("client");
			}
			// Dictionary.Add throws ArgumentException on a duplicate key, so adding a client whose
			// address is already cached fails rather than replacing it.
			s_Clients.Add(client.IPAddress, client);
		}

		internal static LinkClient CreateLinkClient(string ipAddress)
		{
			if (ipAddress == null)
			{
				throw new ArgumentNullException("ipAddress");
			}

			// The new client is not cached here; callers must pass it to Add, as GetLinkClient
			// does.
			LinkClient client = new LinkClient(ipAddress);
			return client;
		}
	}
}
