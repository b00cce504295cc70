using System;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation {
    /// <summary>
    /// Exception carrying a device error code as text.
    /// </summary>
    public class OxpCallbackException : Exception {

        /// <summary>
        /// The settable Message is assigned in the constructor, and the base Exception is
        /// constructed with the same message.
        /// </summary>
        public string Message { 
            get; 
            set; 
        }

        public string ExceptionCode {
            get;
            set;
        }

        public OxpCallbackException(string message, ExceptionCodes exceptionCode) : base(message) {
            Message = message;
            // Stored as the enum member name, for example "InvalidParameter". Renaming a member
            // therefore changes the stored code.
            ExceptionCode = exceptionCode.ToString();
        }

        public enum ExceptionCodes {
            RequiredElementMissing,
            InvalidParameter,
            InvalidUIContextId,
            IllegalOperation,
            Concurrency,
            UserAuthorizationFailed,
            UserAuthenticationFailed,
            UnsupportedFeature,
            InternalError,
            Unknown,
        }
    }
}
