using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDKMessageGeneralBrowser.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Common.AppResponses;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
	/// <summary>
	/// Class that manages the GeneralBrowserClient objects.
	/// It provides the client object for the target IP address, generating it if it is not yet managed.
	/// </summary>
	internal static class GeneralBrowserClientManager
	{

		/// <summary>The Dictionary object that saves the GeneralBrowserClient object.</summary>
		private static Dictionary<string, GeneralBrowserClient> s_Clients = null;

		/// <summary>The Dictionary object of SendToRaw that saves the GeneralBrowserClient object.</summary>
		private static Dictionary<string, GeneralBrowserClient> s_ClientsWithSTR = null;

		/// <summary>
		/// And static constructor.
		/// </summary>
		static GeneralBrowserClientManager()
		{
			// Both caches live for the life of the process. Entries are never removed, so a client
			// created for an address is reused on every later request.
			s_Clients = new Dictionary<string, GeneralBrowserClient>();
			s_ClientsWithSTR = new Dictionary<string, GeneralBrowserClient>();
		}

		/// <summary>
		/// The GeneralBrowserClient object is acquired.
		/// Under managemant of the existing client object, it returns for the requested client object if there is.
		/// If there is not, it generates it and is under management and returns it.
		/// </summary>
		/// <param name="ipAddress">IP address of acquiring object</param>
		/// <returns>GeneralBrowserClient acquired object</returns>
		/// <exception cref="ArgumentNullException">If it is ipAddress=null, it occurs.</exception>
		public static GeneralBrowserClient GetGeneralBrowserClient(string ipAddress)    {

			if (ipAddress == null)    {
				throw new ArgumentNullException("ipAddress");
			}

			// Separate calls are not locked against each other. Two threads that miss the cache
			// for the same address can both create a client, and the second Add then throws.
			if (s_Clients.ContainsKey(ipAddress))    {
				// It returns that there was it.
				return s_Clients[ipAddress];
			}  else    {
                // Creation and storing are two separate steps. Add can also be called directly, so
                // the cache may hold clients that were not made here.
                GeneralBrowserClient retClient = CreateGeneralBrowserClient(ipAddress);

                Add(retClient);

				// It generates.
				return retClient;
			}
		}

		/// <summary>
		/// GeneralBrowserClient acquisition of object
		/// </summary>
		/// <param name="ipAddress">IP address of acquiring object</param>
		/// <returns>GeneralBrowserClient acquired object</returns>
		/// <exception cref="ArgumentNullException">If it is ipAddress=null, it occurs.</exception>
		public static GeneralBrowserClient GetGeneralBrowserClientWithSendToRaw(string ipAddress)
		{

			if (ipAddress == null)
			{
				throw new ArgumentNullException("ipAddress");
			}

			if (s_ClientsWithSTR.ContainsKey(ipAddress))
			{
				// It returns that there was it.
				return s_ClientsWithSTR[ipAddress];
			}
			else
			{
                GeneralBrowserClient retClient = new GeneralBrowserClient(ipAddress);
				// The client is set up from the device description before it is cached. If this
				// throws, nothing is stored, and the next call tries again.
				retClient.InitSettingWithDeviceDescription();

				// It generates.
				s_ClientsWithSTR.Add(retClient.IPAddress, retClient);
				return retClient;
			}
		}

		/// <summary>
		/// It is added under management of the client object.
		/// </summary>
		/// <param name="client">Object as which to perform management</param>
		/// <exception cref="ArgumentNullException">If it is client=null, it occurs.</exception>
		internal static void Add(GeneralBrowserClient client)
		{

			if (client == null)
			{
				throw new ArgumentNullException("client");
			}

			// Throws ArgumentException if a client for this IPAddress is already held. This is
			// also the case when the key used in the lookup differs from the IPAddress that the
			// client reports.
			s_Clients.Add(client.IPAddress,client);
		}

		/// <summary>
		/// GeneralBrowserClient generates object.
		/// </summary>
		/// <param name="ipAddress">IP address of setting</param>
		/// <returns>It is a GeneralBrowserClient generation object.</returns>
		/// <exception cref="ArgumentNullException">If it is ipAddress=null, it occurs.</exception>
		internal static GeneralBrowserClient CreateGeneralBrowserClient(string ipAddress)
		{

			if (ipAddress == null)
			{
				throw new ArgumentNullException("ipAddress");
			}

			GeneralBrowserClient retClient = new GeneralBrowserClient(ipAddress);

			return retClient;
		}
	}
}
