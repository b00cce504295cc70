namespace Mps.Client.Mfp.HpWorkpath.Deployment.Implementation
{
    public class GenericResult
    {
        /// <summary>
        /// Defaults to failure with an empty message, so an unset result never reports success.
        /// </summary>
        public bool Success { get; set; } = false;
        public string Message { get; set; } = string.Empty;
    }
}
