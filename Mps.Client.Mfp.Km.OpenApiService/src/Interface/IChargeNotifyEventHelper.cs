using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using Mps.Client.Mfp.Km.OpenApiService.Implementation;
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	/// <summary>
	/// Helper for Charge Notify event
	/// </summary>
	public interface IChargeNotifyEventHelper
	{
		/// <summary>
		/// Gets a copy job from given ChargeNotifyEventArgs.
		/// </summary>
		/// <returns>
		/// Copy job.
		/// </returns>
		MpsJob TranslateToBeaconCopyJob();

		/// <summary>
		/// Gets a print job from given ChargeNotifyEventArgs.
		/// </summary>
		/// <returns>
		/// Print job.
		/// </returns>
		MpsJob TranslateToBeaconPrintJob();

		/// <summary>
		/// Gets a scan job from given ChargeNotifyEventArgs.
		/// </summary>
		/// <returns>
		/// Scan job.
		/// </returns>
		MpsJob TranslateToBeaconScanJob();

		/// <summary>
		/// Gets a fax job from given ChargeNotifyEventArgs.
		/// </summary>
		/// <returns>
		/// Fax job.
		/// </returns>
		MpsJob TranslateToBeaconFaxJob();
	}
}
