namespace ElteLix.Mps.Client.Mfp.Web.Commons.Middleware
{
    /// <summary>
    /// Responses with a known length below <see cref="MinimumContentLength"/> bytes are sent uncompressed.
    /// </summary>
    public class CompressionSettings
    {
        public long MinimumContentLength { get; set; } = 1024;
    }
}
