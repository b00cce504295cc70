namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    /// <summary>
    /// Copies values between the MessageJob1_0Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
    }
}
