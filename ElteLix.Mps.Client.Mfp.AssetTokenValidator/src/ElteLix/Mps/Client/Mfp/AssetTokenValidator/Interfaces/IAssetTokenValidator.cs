namespace ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces
{
    /// <summary>
    /// Both methods signal failure only by throwing; a normal return means validation passed.
    /// </summary>
    public interface IAssetTokenValidator
    {
        /// <summary>
        /// Validate your BAF http header/>.
        /// </summary>
        /// <param name="basicAuthHeader">The contents of your BAF http header.</param>
        /// <exception cref="Exception"> An exception with a helpful description explaining why header/token validation failed.</exception>
        void ValidateBasicAuthHeader(string basicAuthHeader);

        /// <summary>
        /// Validate your given JWT.
        /// </summary>
        /// <param name="token">JWT to validate.</param>
        /// <exception cref="Exception"> An exception with a helpful description explaining why token validation failed.</exception>
        void ValidateToken(string token);
    }
}
