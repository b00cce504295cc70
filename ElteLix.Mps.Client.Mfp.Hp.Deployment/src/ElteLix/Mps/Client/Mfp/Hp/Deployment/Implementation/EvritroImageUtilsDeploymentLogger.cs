/*
 * Adapts the image utilities' ILogger to the application's deployment log, tagging every message
 * with Vendor.Hp. Debug and Warn both go to the plain Log, and Error goes to LogError.
 */
using Evritro.Image.Utils.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
	public class EvritroImageUtilsDeploymentLogger : ILogger
	{
		private readonly ILogProvider _logger;

		public EvritroImageUtilsDeploymentLogger(ILogProvider logger)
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
