namespace Mps.Client.Mfp.Obrefen.Utils
{
    public static class ObrefenSetting
    {
        /// <summary>
        /// Device data that the Obrefen services share; the host may change it at start.
        /// </summary>
        public static class ObrefenExtraData
        {
            /// <summary>
            /// Port of the devices' JBA HTTPS interface.
            /// </summary>
            public static int HttpsPort { get; set; } = 443;
        }
    }
}
