namespace OXPd.Helpers
{
	using OXPd.Domain.ServiceDiscovery;



	/// <summary>
	/// Creator of IUIConfigurationProxy objects.
	// </summary>
	public class UIConfigurationProxyFactory : ProxyFactory<IUIConfigurationProxy>, IProxyFactory<IUIConfigurationProxy>
	{
		/// <summary>
		/// Creates a proxy to the UIConfiguration service.
		/// </summary>
		/// <param name="discoveryTree">The discovery tree on which to look for the 
		/// feature.</param>
		/// <param name="hostname">The hostname, for telling which endpoint address to call.</param>
		/// <param name="username">The username, for telling which endpoint address to call.</param>
		/// <param name="adminPassword">The adminPassword used to set 
		/// the device's soap credentials.</param>
        /// <returns></returns>
        public override IUIConfigurationProxy CreateProxy(OXPdDiscoveryTree discoveryTree, 
			string hostname, string username, string adminPassword)
		{
            if (username == null)
                throw new System.ArgumentNullException("username");

            IUIConfigurationProxy returnValue = null;

			string serviceType = "OXPd:UIConfiguration";
			string serviceVersion = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14";
			if (discoveryTree != null)
			{
				DiscoveredFeature discoveredFeature = 
					discoveryTree.GetDiscoveredFeatureByResourceTypeAndRevision(
					serviceType, serviceVersion);

				if (discoveredFeature != null)
				{
					if (discoveredFeature.resourceUri == null)
					{
						// the underlying soap proxy doesn't support http binding
						throw new System.NotSupportedException("UIConfigurationRestProxy is not supported");
					}
					else
						returnValue = new UIConfigurationSoapProxy(hostname, username, adminPassword, 
							discoveredFeature.resourceUri, discoveredFeature);
				}
			}

			if (returnValue == null) // if unable to create a proxy ...
				throw new ServiceNotFoundInDiscoveryTreeException(serviceType, serviceVersion);

			return returnValue;
		}        
	}
}
