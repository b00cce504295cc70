/*
 * Exception type the Sentry proxy throws for failed calls, optionally carrying a structured Error.
 * The first two constructors hand their arguments straight to EvritroException.
 */
using Evritro.Exceptions;
using System;
using System.Runtime.Serialization;

namespace Evritro.Sentry.Proxy
{
    [Serializable]
    public class SentryException : EvritroException
    {
        public SentryException(Error error, string message = null, Exception innerException = null)
            : base(error, message, innerException) { }

        public SentryException(string message = null, Exception innerException = null)
            : base(message, innerException) { }

        protected SentryException(SerializationInfo info, StreamingContext context) : base(message: null, innerException: null) { }
    }
}
