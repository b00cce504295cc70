/*
 * Holds one fax call's number, duration and result as plain strings.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class FaxCall
    {
        public string FaxNumber { get; set; }
        public string Duration { get; set; }
        public string FaxResult { get; set; }
    }
}
