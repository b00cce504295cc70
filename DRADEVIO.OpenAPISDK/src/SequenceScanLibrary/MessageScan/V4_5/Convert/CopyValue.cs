namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Copies values between the MessageScan4_5Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
        public void CopyTo<TInput, TOutput>(bool bTo, string[,] table, TInput input, TOutput output)
        {
            base.CopyTo(bTo, table, input, output);
        }
    }
}
