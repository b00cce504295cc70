/*
 * Base of every provisioning response: the per-operation subclasses call one of the two protected
 * Create factories, which copy WorkflowId from the request so the answer can be matched to its
 * workflow, leaving it null when the request is null. The new() constraint lets one factory build
 * any concrete subclass.
 */
using System.Collections.Generic;
using System.Net;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels
{
    public class Response<T>
    {
        public string WorkflowId { get; set; }

        public T Data { get; set; }

        public Result Result { get; set; }

        protected static TResponse Create<TResponse, TRequestData>(Request<TRequestData> request, HttpStatusCode statusCode, string code, T data)
            where TResponse : Response<T>, new()
        {
            // Builds a fresh Result with Context left null and an empty, non-null Parameters
            // dictionary.
            return new TResponse
            {
                WorkflowId = request?.WorkflowId,
                Data = data,
                Result = new Result
                {
                    HttpStatusCode = statusCode,
                    Code = code,
                    Parameters = new Dictionary<string, string>()
                }
            };
        }

        protected static TResponse Create<TResponse, TRequestData>(Request<TRequestData> request, Result result, T data)
            where TResponse : Response<T>, new()
        {
            // The caller's Result is stored as given, so a null result gives a response whose
            // Result is null.
            return new TResponse
            {
                WorkflowId = request?.WorkflowId,
                Data = data,
                Result = result
            };
        }
    }

    /// <summary>
    /// What a response tells about the printer, plus named values outside the fixed fields.
    /// </summary>
    public class ResponseData
    {
        public SecurePrinter Device { get; set; }

        public IDictionary<string, object> ExtensionData { get; set; }
    }
}
