namespace OXPd.Helpers
{
	using OXPd.Domain.ServiceDiscovery;



	/// <summary>
	/// Creator of ITestProxy objects.
	// </summary>
	public class TestProxyFactory : ProxyFactory<ITestProxy>, IProxyFactory<ITestProxy>
	{
		/// <summary>
		/// Creates a proxy to the Test service.
		/// </summary>
		/// <param name="discoveryTree">The discovery tree on which to look for the 
		/// feature.</param>
		/// <param name="hostname">The hostname, for telling which endpoint address to call.</param>
		/// <param name="username">The username, for telling which endpoint address to call.</param>
		/// <param name="adminPassword">The adminPassword used to set 
		/// the device's soap credentials.</param>
		/// <returns></returns>
		public override ITestProxy CreateProxy(OXPdDiscoveryTree discoveryTree, 
			string hostname, string username, string adminPassword)
		{
			// Only username is checked here; hostname and adminPassword are passed on to the proxy
			// unchecked.
			if (username == null)
				throw new System.ArgumentNullException("username");

			ITestProxy returnValue = null;

			string serviceType = "OXPd:Test";
			string serviceVersion = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14";
			// A null tree is not an error here; it falls through to the not-found exception below.
			if (discoveryTree != null)
			{
				DiscoveredFeature discoveredFeature = 
					discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(
					serviceType, serviceVersion);

				if (discoveredFeature != null)
				{
					// A feature found without a SOAP resource URI means the device offers it only
					// over another binding, which this library cannot call.
					if (discoveredFeature.resourceUri == null)
					{
						// the underlying soap proxy doesn't support http binding
						throw new System.NotSupportedException("TestRestProxy is not supported");
					}
					else
						returnValue = new TestSoapProxy(hostname, username, adminPassword, 
							discoveredFeature.resourceUri);
				}
			}

			// Reached when the tree is null or lacks this exact type and revision; an older or
			// newer revision counts as absent.
			if (returnValue == null) // if unable to create a proxy ...
				throw new ServiceNotFoundInDiscoveryTreeException(serviceType, serviceVersion);

			return returnValue;
		}
	}
}
