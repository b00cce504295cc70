namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces
{
    /// <summary>
    /// Marks a settings class that ISerializerHelper may save to and load from disk.
    /// </summary>
    public interface IEvritroSerializer
    {
    }
}
