namespace Mps.Client.Mfp.Toshiba.Common.Constants
{
    public static class ToshibaConstants
    {
        /// <summary>
        /// The file format reported for scanned pages that are delivered in memory.
        /// </summary>
        public const string FileDataType = "pdf";
    }
}
