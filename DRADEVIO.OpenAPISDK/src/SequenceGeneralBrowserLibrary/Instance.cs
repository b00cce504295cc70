using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    internal class Instance
    {
        public Instance() { }

        /// <summary>
        /// Create a class instance.
        /// </summary>
        /// <param name="name">Create the object name of the instance</param>
        /// <returns>The created instance</returns>
        public Object Create(string name)
        {
            try
            {
                Type t = Type.GetType(name);
                if (t == null)
                {
                    return null;
                }
                else
                {
                    // Uses the public parameterless constructor. A missing constructor or an
                    // exception inside it is caught below and reported as null.
                    object i = t.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);
                    return i;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Divide an object into the array.
        /// </summary>
        /// <param name="obj">Instance to divide</param>
        /// <returns>Divide object</returns>
        public Object[] Separate(object obj)
        {
            if (obj == null) return null;
            if (!obj.GetType().IsArray) return null;

            // Only arrays of reference types cast to Object[]. An int[] passes the check above and
            // then throws InvalidCastException here.
            return (Object[])obj;
        }

    }

}
