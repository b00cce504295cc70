namespace OXPd.Helpers
{
    /// <summary>
    /// How the device's web services are reached from its address: {0} is the host, {1} the port
    /// that the calling code names (443 for the discovery tree, 7627 for the OXPd services). The
    /// program sets it from its settings; the default is the device's own HTTPS ports.
    /// </summary>
    public static class DeviceUrl
    {
        public static string Format { get; set; } = "https://{0}:{1}";

        public static string For(string host, int port)
        {
            return string.Format(Format, host, port);
        }
    }
}
