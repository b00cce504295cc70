/*
 * Supplies the statistics service address and whether statistics log files are written.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces
{
    public interface IStatisticsEnvironment
    {
        string StatisticsServiceAddress { get; }
        bool WriteHpStatisticsLogFiles { get; }
    }
}
