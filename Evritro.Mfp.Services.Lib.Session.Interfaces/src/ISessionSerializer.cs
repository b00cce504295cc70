namespace Evritro.Mfp.Services.Lib.Session.Interfaces
{
    /// <summary>
    /// Serialize and Deserialize should round-trip, so that a stored session is read back with the
    /// same device, user and customer data.
    /// </summary>
    public interface ISessionSerializer
    {
        /// <summary>
        /// Deserializes string data into a session object
        /// </summary>
        /// <param name="json">Session data in JSON format to be deserialized</param>
        ISession Deserialize(string json);
    
        /// <summary>
        /// Serializes the session object into a string
        /// </summary>
        /// <param name="session">Session object to be serialized</param>
        string Serialize(ISession session);
    }
}
