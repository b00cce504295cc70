namespace Evritro.Image.Utils.Interface
{
    /// <summary>
    /// Receives the image provider's diagnostic messages.
    /// </summary>
    public interface ILogger
    {
        void Debug(string msg);
        void Warn(string msg);
        void Error(string msg);
    }
}
