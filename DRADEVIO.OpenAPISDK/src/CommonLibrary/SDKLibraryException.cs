/*
 * Defines the SDK's exception hierarchy and the mapping from framework exceptions onto it. All the
 * exception types here derive from SDKLibraryException, so a caller can catch that one type. The
 * NACK and SOAP-fault exceptions carry the device's reply fields as read-only properties.
 * GetSDKLibraryException is an extension method that tests the runtime type in a fixed order and
 * wraps the exception in the matching SDK type. MessageSender calls it for transport failures
 * other than an HTTP 500.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Base of every exception the SDK throws.
    /// </summary>
    [Serializable]
    public class SDKLibraryException : Exception
    {
        public SDKLibraryException() { }
        public SDKLibraryException(string message) : base(message) { }
        public SDKLibraryException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable]
    public class SDKLibraryArgumentNullException : SDKLibraryException
    {
        /// <summary>
        /// The one-argument form builds its own message from paramName. The two-argument form, used
        /// when wrapping an ArgumentNullException, keeps the framework's message instead.
        /// </summary>
        public SDKLibraryArgumentNullException(string paramName) : base(string.Format("Value cannot be null: {0}", paramName)) { ParamName = paramName; }
        public SDKLibraryArgumentNullException(string paramName, string message) : base(message) { ParamName = paramName; }
        public string ParamName { get; private set; }
    }

    [Serializable]
    public class SDKLibraryArgumentOutOfRangeException : SDKLibraryException
    {
        /// <summary>
        /// Follows the same pattern: the helper passes the ParamName and Message of the
        /// ArgumentOutOfRangeException it wraps.
        /// </summary>
        public SDKLibraryArgumentOutOfRangeException(string paramName) : base(string.Format("Specified argument was out of the range of valid values: {0}", paramName)) { ParamName = paramName; }
        public SDKLibraryArgumentOutOfRangeException(string paramName, string message) : base(message) { ParamName = paramName; }
        public string ParamName { get; private set; }
    }

    [Serializable]
    public class SDKLibraryFileNotFoundException : SDKLibraryException
    {
        /// <summary>
        /// FileName is copied from the wrapped FileNotFoundException.
        /// </summary>
        public SDKLibraryFileNotFoundException(string message, string fileName) : base(message) { FileName = fileName; }
        public string FileName { get; private set; }
    }

    /// <summary>
    /// This wrapper and the InvalidOperation one keep only the message, not the original exception
    /// as InnerException.
    /// </summary>
    [Serializable]
    public class SDKLibraryNotSupportedException : SDKLibraryException
    {
        public SDKLibraryNotSupportedException(string message) : base(message) { }
    }

    [Serializable]
    public class SDKLibraryInvalidOperationException : SDKLibraryException
    {
        public SDKLibraryInvalidOperationException(string message) : base(message) { }
    }

    /// <summary>
    /// The wrappers from here to SDKLibraryUnknownException keep the original as InnerException, so
    /// WebException.Status and Response stay reachable.
    /// </summary>
    [Serializable]
    public class SDKLibraryApplicationProtocolException : SDKLibraryException
    {
        public SDKLibraryApplicationProtocolException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable]
    public class SDKLibraryAuthenticationException : SDKLibraryException
    {
        public SDKLibraryAuthenticationException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable]
    public class SDKLibraryConnectFailedException : SDKLibraryException
    {
        public SDKLibraryConnectFailedException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable]
    public class SDKLibraryTimeoutException : SDKLibraryException
    {
        public SDKLibraryTimeoutException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable]
    public class SDKLibraryUnknownReceiveDataException : SDKLibraryException
    {
        public SDKLibraryUnknownReceiveDataException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable]
    public class SDKLibraryUnknownException : SDKLibraryException
    {
        public SDKLibraryUnknownException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// The device answered with a negative result (NACK).
    /// </summary>
    [Serializable]
    public class SDKLibraryNackException : SDKLibraryException
    {
        /// <summary>
        /// Short form for a NACK without invalid-combination details; Combination1 and Combination2
        /// stay null.
        /// </summary>
        public SDKLibraryNackException(string processName, string code, string description)
            : this(processName, code, description, null, null)
        {
        }

        /// <summary>
        /// The message reads "processName: NACK code description", so AppReqExtStartJob, X1 and D
        /// give "AppReqExtStartJob: NACK X1 D".
        /// </summary>
        public SDKLibraryNackException(string processName, string code, string description, string combination1, string combination2)
            : base(string.Format("{0}: NACK {1} {2}", processName, code, description))
        {
            ProcessName = processName;
            Code = code;
            Description = description;
            Combination1 = combination1;
            Combination2 = combination2;
        }

        public string ProcessName { get; private set; }
        public string Code { get; private set; }
        public string Description { get; private set; }
        public string Combination1 { get; private set; }
        public string Combination2 { get; private set; }
    }

    /// <summary>
    /// Detail part of a SOAP fault returned by the device.
    /// </summary>
    [Serializable]
    public class FaultDetail
    {
        /// <summary>
        /// A plain holder for a SOAP fault's detail strings; it is not an exception and reaches
        /// callers through SDKLibraryFaultException.Detail.
        /// </summary>
        public FaultDetail(string faultRequest, string errorDetails, string errorDescription)
        {
            FaultRequest = faultRequest;
            ErrorDetails = errorDetails;
            ErrorDescription = errorDescription;
        }

        public string FaultRequest { get; private set; }
        public string ErrorDetails { get; private set; }
        public string ErrorDescription { get; private set; }
    }

    /// <summary>
    /// The device answered with a SOAP fault.
    /// </summary>
    [Serializable]
    public class SDKLibraryFaultException : SDKLibraryException
    {
        /// <summary>
        /// The message is "faultCode: faultString"; detail is stored as given, null included.
        /// </summary>
        public SDKLibraryFaultException(string faultCode, string faultString, FaultDetail detail)
            : base(string.Format("{0}: {1}", faultCode, faultString))
        {
            FaultCode = faultCode;
            FaultString = faultString;
            Detail = detail;
        }

        public string FaultCode { get; private set; }
        public string FaultString { get; private set; }
        public FaultDetail Detail { get; private set; }
    }

    /// <summary>
    /// Turns any exception into the SDK exception that stands for it.
    /// </summary>
    public static class SDKLibraryExceptionHelper
    {
        /// <summary>
        /// Declared as an extension method, so ex.GetSDKLibraryException() and the static call
        /// behave the same.
        /// </summary>
        public static SDKLibraryException GetSDKLibraryException(this Exception exception)
        {
            // An SDK exception is returned as it is, so converting it twice does not nest it.
            SDKLibraryException sdkException = exception as SDKLibraryException;
            if (sdkException != null)
            {
                return sdkException;
            }
            // Both argument checks come before the broader cases, and each keeps ParamName from
            // the original.
            if (exception is ArgumentNullException)
            {
                return new SDKLibraryArgumentNullException(((ArgumentNullException)exception).ParamName, exception.Message);
            }
            if (exception is ArgumentOutOfRangeException)
            {
                return new SDKLibraryArgumentOutOfRangeException(((ArgumentOutOfRangeException)exception).ParamName, exception.Message);
            }
            // FileNotFoundException derives from IOException; other IOExceptions match none of
            // these tests and end as SDKLibraryUnknownException.
            if (exception is System.IO.FileNotFoundException)
            {
                return new SDKLibraryFileNotFoundException(exception.Message, ((System.IO.FileNotFoundException)exception).FileName);
            }
            // PlatformNotSupportedException derives from NotSupportedException, so it is mapped
            // here too.
            if (exception is NotSupportedException)
            {
                return new SDKLibraryNotSupportedException(exception.Message);
            }
            // ObjectDisposedException derives from InvalidOperationException, so it is excluded
            // here and ends as SDKLibraryUnknownException with the original kept.
            if (exception is InvalidOperationException && !(exception is ObjectDisposedException))
            {
                return new SDKLibraryInvalidOperationException(exception.Message);
            }
            // Matches only System.TimeoutException; a WebException with Status Timeout is handled
            // in the switch below.
            if (exception is TimeoutException)
            {
                return new SDKLibraryTimeoutException(exception.Message, exception);
            }
            WebException webException = exception as WebException;
            if (webException != null)
            {
                // Statuses not listed, RequestCanceled for example, leave the switch. A
                // WebException is not an XmlException, so these end as SDKLibraryUnknownException.
                switch (webException.Status)
                {
                    case WebExceptionStatus.Timeout:
                        return new SDKLibraryTimeoutException(exception.Message, exception);
                    // A refused connection and a host or proxy name that cannot be resolved are
                    // reported as the same connect-failed type.
                    case WebExceptionStatus.ConnectFailure:
                    case WebExceptionStatus.NameResolutionFailure:
                    case WebExceptionStatus.ProxyNameResolutionFailure:
                        return new SDKLibraryConnectFailedException(exception.Message, exception);
                    // Certificate-trust and TLS-channel failures are reported as authentication
                    // failures.
                    case WebExceptionStatus.TrustFailure:
                    case WebExceptionStatus.SecureChannelFailure:
                        return new SDKLibraryAuthenticationException(exception.Message, exception);
                    // ProtocolError is the status for HTTP error codes. MessageSender reads an
                    // HTTP 500 body as an answer, so from there this covers other codes such as
                    // 401 or 404.
                    case WebExceptionStatus.ProtocolError:
                        return new SDKLibraryApplicationProtocolException(exception.Message, exception);
                    case WebExceptionStatus.ReceiveFailure:
                        return new SDKLibraryUnknownReceiveDataException(exception.Message, exception);
                }
            }
            // MessageSender.Post wraps its own parse errors directly; this branch serves any other
            // caller that passes an XmlException in.
            if (exception is System.Xml.XmlException)
            {
                return new SDKLibraryUnknownReceiveDataException(exception.Message, exception);
            }
            // Anything else keeps the original as InnerException and copies its message.
            return new SDKLibraryUnknownException(exception.Message, exception);
        }
    }
}
