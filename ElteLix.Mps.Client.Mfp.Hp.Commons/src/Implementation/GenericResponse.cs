/*
 * A serializable success-or-failure result tagged with a transaction ID. The private constructor
 * forces callers to use the two factories, and both reject a null or empty transaction ID with
 * ArgumentException.
 */
using System;
using System.Runtime.Serialization;

namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Implementation
{

    [DataContract]
    public class GenericResponse
    {
        [DataMember]
        public bool IsSuccess { get; set; }
        [DataMember]
        public string Error { get; set; }
        [DataMember]
        public string TransactionId { get; set; }

        private GenericResponse()
        { }

        /// <summary>
        /// If transactionId is omitted it stays null, and that throws, so callers must pass a
        /// non-empty value.
        /// </summary>
        public static GenericResponse CreateSuccessResponse(string transactionId = null)
        {
            if (String.IsNullOrEmpty(transactionId))
            {
                throw new ArgumentException("Transaction ID can not be blank or null.");
            }

            return new GenericResponse
            {
                IsSuccess = true,
                TransactionId = transactionId
            };
        }

        public static GenericResponse CreateFailureResponse(string errorDetails, string transactionId = null)
        {
            // A null error becomes an empty string, so Error is never null on a failure built
            // here.
            errorDetails = String.IsNullOrEmpty(errorDetails) ? "" : errorDetails;
            if (String.IsNullOrEmpty(transactionId))
            {
                throw new ArgumentException("Transaction ID can not be blank or null.");
            }

            return new GenericResponse
            {
                IsSuccess = false,
                TransactionId = transactionId,
                Error = errorDetails
            };
        }
    }
}
