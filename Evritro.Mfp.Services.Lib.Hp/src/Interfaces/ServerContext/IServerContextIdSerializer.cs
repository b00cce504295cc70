namespace Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext
{
    /// <summary>
    /// Turns a server context id into the string given to the device and back.
    /// </summary>
    public interface IServerContextIdSerializer
    {
        string Serialize(IServerContextId serverContextId);

        /// <summary>
        /// False when the string is not a server context id; serverContextId is then null.
        /// </summary>
        bool TryDeserialize(string serializedServerContextId, out IServerContextId serverContextId);
    }
}
