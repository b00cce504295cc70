using OXPd.Helpers;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	/// <summary>
	/// Adds or removes the top level button for an application id through UIConfigurationProxy,
	/// which must be set before either call.
	/// </summary>
	public interface ITopLevelButtonHelper
	{
		/// <summary>
		/// Provides a reference to the HP UIConfigurationProxy
		/// </summary>
		IUIConfigurationProxy UIConfigurationProxy { get; set; }

		/// <summary>
		/// Registers a TopLevelButton for a given UIConfigurationFile
		/// </summary>
		/// <param name="appId">String</param>
		/// <returns>Boolean</returns>
		bool RegisterTopLevelButton(string appId);

		/// <summary>
		/// Unregisters a TopLevelButton for a given UIConfigurationFile
		/// </summary>
		/// <param name="appId">String</param>
		/// <returns>Boolean</returns>
		bool UnregisterTopLevelButton(string appId);
	}
}
