namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    /// <summary>
    /// Copies values between the MessageScanBrowser4_9Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
        /// <summary>
        /// CopyTo for a table whose paths leave out the root class name: each path starts at a property of input or output.
        /// </summary>
        public void CopyTo2(bool bTo, string[,] table, object input, object output)
        {
            string[,] rooted = new string[table.GetLength(0), 2];
            for (int i = 0; i < table.GetLength(0); i++)
            {
                rooted[i, 0] = "Root." + table[i, 0];
                rooted[i, 1] = "Root." + table[i, 1];
            }
            CopyTo(bTo, rooted, input, output);
        }
    }
}
