/*
 * Adapts the OXPd utilities' ILogger to the deployment log under Vendor.Hp.
 * ServiceRegistrantHandler attaches it to its DeviceManager when EnableOxpdUtilsLogging is on.
 * Debug and Warn go to Log, and Error goes to LogError.
 */
using ElteLix.Mfp.Utils.Oxpd.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
	public class OxpdUtilsDeploymentLogger : ILogger
	{
		private readonly ILogProvider _logger;

		public OxpdUtilsDeploymentLogger(ILogProvider logger)
		{
			_logger = logger;
		}


		public void Debug(string msg)
		{
			_logger.Deployment.Log(Vendor.Hp, msg);
		}

		public void Warn(string msg)
		{
			_logger.Deployment.Log(Vendor.Hp, msg);
		}

		public void Error(string msg)
		{
			_logger.Deployment.LogError(Vendor.Hp, msg);
		}




	}
}
