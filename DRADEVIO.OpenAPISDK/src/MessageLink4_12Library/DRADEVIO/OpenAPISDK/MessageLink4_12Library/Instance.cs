using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library
{
    /// <summary>
    /// Processing related to class instance generation
    /// </summary>
    public class Instance
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Instance() { }

        /// <summary>
        /// Based on the specified character string, the instance is generated
        /// </summary>
        /// <param name="name">Instance information character string</param>
        /// <returns> In the case of a normal termination: Instance<br/> generated in the event of an abnormal termination: null
        /// </returns>
        public object Create(string name)
        {
            try
            {
                // Type.GetType without an assembly-qualified name searches only the calling
                // assembly and mscorlib. For types elsewhere, name must include the assembly.
                Type t = Type.GetType(name);
                if (t == null)
                {
                    return null;
                }
                // This calls the public parameterless constructor. A type without one throws, and
                // the exception is turned into null below.
                return t.InvokeMember(null,
                                            System.Reflection.BindingFlags.CreateInstance,
                                            null, null, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Array division process
        /// </summary>
        /// <param name="obj">Arbitrary array</param>
        /// <returns> When it succeeds: Divided array<br/> When it fails: null
        /// </returns>
        public object[] Separate(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // A non-array argument gives null rather than throwing.
            if (!obj.GetType().IsArray)
            {
                return null;
            }
            // The cast works for arrays of reference types through array covariance. An array of
            // value types, such as int[], throws InvalidCastException here.
            return (object[])obj;
        }
    }
}
