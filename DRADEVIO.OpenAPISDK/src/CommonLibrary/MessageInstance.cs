using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Creates message objects by type name and splits arrays, for the converters between the
    /// sequence and message libraries; each message library has an Instance deriving from it.
    /// </summary>
    public class MessageInstance
    {
        /// <returns>A new instance of the named type (full name, in this assembly or mscorlib), or null.</returns>
        public object Create(string name)
        {
            try
            {
                Type t = Type.GetType(name);
                return t == null ? null : Activator.CreateInstance(t);
            }
            catch
            {
                return null;
            }
        }

        /// <returns>The elements of an array of reference types, or null for anything else.</returns>
        public object[] Separate(object obj)
        {
            return obj as object[];
        }
    }
}
