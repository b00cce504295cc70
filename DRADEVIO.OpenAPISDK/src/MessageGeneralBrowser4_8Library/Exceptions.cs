// Exceptions of MessageGeneralBrowser4_8Library that its converters name: bad message data, and a library used in the wrong state.
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception
{
    public class IllegalDataException : System.Exception
    {
        public IllegalDataException(string message) : base(message) { }
    }

    public class IllegalLibraryConditionException : System.Exception
    {
        public IllegalLibraryConditionException(string message) : base(message) { }
    }
}
