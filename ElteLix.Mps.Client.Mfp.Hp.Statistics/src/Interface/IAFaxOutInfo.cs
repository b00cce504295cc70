namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface
{
    /// <summary>
    /// Has no members, so implementing it adds nothing.
    /// </summary>
    public interface IAFaxOutInfo
    {
    }
}
