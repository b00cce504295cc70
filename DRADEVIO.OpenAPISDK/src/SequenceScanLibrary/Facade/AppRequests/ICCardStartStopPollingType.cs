/*
 * Start and stop values for IC card polling, with -1 as undefined.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
	public enum ICCardStartStopPollingType
	{
		Start = 1,
		Stop = 2,
		Undefined = -1,
	}
}
