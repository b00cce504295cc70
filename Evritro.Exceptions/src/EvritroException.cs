/*
 * An exception type that may carry an Error; without an explicit message it takes the error's
 * admin message.
 */
using System;
using System.Runtime.Serialization;

namespace Evritro.Exceptions
{
    /// <summary>
    /// Base of the service exceptions; carries the <see cref="Exceptions.Error"/> when one is known.
    /// </summary>
    [Serializable]
    public class EvritroException : Exception
    {
        public EvritroException(Error error, string message = null, Exception innerException = null)
            : base(message ?? error?.AdminMessage, innerException)
        {
            Error = error;
        }

        public EvritroException(string message = null, Exception innerException = null)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Only the base exception state is restored here; Error is not read, so it is null after
        /// deserialization.
        /// </summary>
        protected EvritroException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public Error Error { get; }
    }
}
