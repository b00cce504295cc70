namespace Mps.Client.Mfp.Km.OpenApiService.Interface
{
	using Mps.Client.Mfp.Km.OpenApiService.Implementation;

	using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

	/// <summary>
	/// Provides API to start job processing.
	/// </summary>
	public interface IJobProcessor
	{
		/// <summary>
		/// Queues the charge notify event job for processing
		/// </summary>
		/// <param name="chargeNotifyEvent">The KM charge notify event.</param>
		/// <returns><c>true</c> if the job was successfully queued <c>false</c> otherwise.</returns>
		bool QueueJob(ChargeNotifyEventArgs chargeNotifyEvent);
	}
}
