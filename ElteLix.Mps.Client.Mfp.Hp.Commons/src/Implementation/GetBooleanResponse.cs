/*
 * Pairs a boolean result with success, error and transaction fields that live in an inner
 * GenericResponse and are reached through pass-through properties, so the serialized form stays
 * flat. Instances come either from the two factories, which apply GenericResponse's transaction ID
 * check, or from deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Implementation
{
    [DataContract]
    public class GetBooleanResponse
    {
        /// <summary>
        /// Set by the factory methods and on deserialization; an instance made any other way has
        /// null here, and the status properties then throw.
        /// </summary>
        private GenericResponse _genericResponse;

        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public bool IsSuccess
        {
            get => _genericResponse.IsSuccess;
            set => _genericResponse.IsSuccess = value;
        }

        [DataMember]
        public string Error
        {
            get => _genericResponse.Error;
            set => _genericResponse.Error = value;
        }

        [DataMember]
        public string TransactionId
        {
            get => _genericResponse.TransactionId;
            set => _genericResponse.TransactionId = value;
        }

        /// <summary>
        /// DataContractSerializer skips constructors, so without this hook the inner response would
        /// be null when the IsSuccess, Error and TransactionId setters run. GetUninitializedObject
        /// gets past the private constructor and does not run the transaction ID check.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            _genericResponse = (GenericResponse)FormatterServices.GetUninitializedObject(typeof(GenericResponse));
        }

        public static GetBooleanResponse CreateSuccessResponse(bool result, string transactionId = null)
        {
            return new GetBooleanResponse
            {
                _genericResponse = GenericResponse.CreateSuccessResponse(transactionId),
                Result = result
            };
        }

        public static GetBooleanResponse CreateFailureResponse(string errorDetails, string transactionId = null)
        {
            // On failure, Result keeps its default of false, and a null or empty error is stored
            // as an empty string, as GenericResponse does.
            errorDetails = String.IsNullOrEmpty(errorDetails) ? "" : errorDetails;
            return new GetBooleanResponse
            {
                _genericResponse = GenericResponse.CreateFailureResponse(errorDetails, transactionId)
            };
        }
    }
}
