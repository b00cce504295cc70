using System;
using System.Threading.Tasks;

namespace Evritro.Mfp.Services.Lib.Session.Interfaces
{
    /// <summary>
    /// CreateSession only builds the object and does not store it. Callers save it with
    /// SaveSessionAsync, which returns the session as it was saved.
    /// </summary>
    public interface ISessionService
    {
        /// <summary>
        /// Creates a session object - useful for new sessions and tests
        /// </summary>
        ISession CreateSession(Guid customerId, Guid assetId);
        
        /// <summary>
        /// Gets the session from the location where it's stored
        /// </summary>
        Task<ISession> GetSessionAsync(Guid assetId);
        
        /// <summary>
        /// Saves/updates the session in the location where it's stored
        /// </summary>
        Task<ISession> SaveSessionAsync(ISession session);
    
        /// <summary>
        /// Saves the session object after removing any sensitive user information - useful for Log Out, Timeouts, etc
        /// </summary>
        Task<ISession> RemoveUserDataAndSaveSessionAsync(Guid assetId);
        
        /// <summary>
        /// Saves the given session object after removing any sensitive user information - useful for Log Out, Timeouts, etc
        /// </summary>
        Task<ISession> RemoveUserDataAndSaveSessionAsync(ISession session);
    }
}
