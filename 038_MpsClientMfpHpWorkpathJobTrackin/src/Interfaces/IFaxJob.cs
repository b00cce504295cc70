namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces
{
    public interface IFaxJob
    {
    }
}
