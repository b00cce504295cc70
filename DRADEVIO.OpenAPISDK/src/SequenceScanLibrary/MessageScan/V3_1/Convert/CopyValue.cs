namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Copies values between the MessageScan3_1Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
        public void CopyTo<TInput, TOutput>(bool bTo, string[,] table, TInput input, TOutput output)
        {
            base.CopyTo(bTo, table, input, output);
        }
    }
}
