namespace Mps.Client.Mfp.Obrefen.Utils.Interface
{
    /// <summary>
    /// Environment of the Obrefen device services.
    /// </summary>
    public interface IObrefenEnvironment
    {
    }
}
