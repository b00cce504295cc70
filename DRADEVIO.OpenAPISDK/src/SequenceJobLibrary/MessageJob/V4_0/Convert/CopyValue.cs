namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_0.Convert
{
    /// <summary>
    /// Copies values between the MessageJob4_0Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
    }
}
