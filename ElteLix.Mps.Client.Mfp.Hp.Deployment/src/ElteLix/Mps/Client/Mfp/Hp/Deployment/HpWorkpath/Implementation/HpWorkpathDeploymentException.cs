using System;
namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.HpWorkpath.Implementation
{
	/// <summary>
	/// Raised for failures during WorkPath deployment; it carries only a message and no inner
	/// exception.
	/// </summary>
	public class HpWorkpathDeploymentException : Exception
	{
		/// <summary>
		/// Generic exception constructor with the exception message
		/// </summary>
		public HpWorkpathDeploymentException(string message)
				: base(message)
		{
		}
	}
}
