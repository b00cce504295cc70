/*
 * Accepts one HidReportEventData per call and returns nothing to the caller.
 */
using OXPd.Service.Accessories;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    public interface IHidReportProcessor
    {
        void ProcessHidReportEvent(HidReportEventData hidReportEventData);
    }
}
