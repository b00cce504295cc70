namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    /// <summary>
    /// Copies values between the MessageJob3_5Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
    }
}
