/*
 * Holds reader status decoded from polling replies, with a validity flag for each command group.
 * The QS0 and G0 decodes fill their groups, and ReaderReset clears all of them.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public class CCR_PollingRead_State
    {
        // QS0 state
        public bool QS0_valid;
        public bool DataReady;
        public string CardTypeRead;

        // GQ0 state
        public bool GQ0_valid;
        public int DataAge;
        public int OverrunCount;

        // G00 state
        public bool G00_valid;
        public int bitsRead;

    }
}
