namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// Copies values between the MessageScanBrowser3_5Library message classes and the sequence IF classes.
    /// </summary>
    internal class CopyValue : SequenceCommonLibrary.Convert.CopyValue
    {
        /// <summary>
        /// Copies objA into a new object of the type objB holds and returns it through objB; false
        /// when either is null.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA == null || objB == null)
            {
                return false;
            }
            objB = ConvertTo(objA, objB.GetType());
            return objB != null;
        }
    }
}
