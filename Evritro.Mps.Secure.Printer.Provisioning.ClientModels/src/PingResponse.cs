/*
 * Builds the answers to a ping, whose request carries only a SecurePrinter rather than
 * InstallData: Accepted gives 202 and code "Accepted" without data, Success gives 200 and
 * "Success" with the data, and Failure keeps the caller's Result unchanged, each with the
 * request's WorkflowId.
 */
using System.Net;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels
{
    public class PingResponse : Response<ResponseData>
    {
        /// <summary>
        /// The request was taken and its outcome follows later through the callback.
        /// </summary>
        public static PingResponse Accepted(Request<SecurePrinter> request) =>
            Create<PingResponse, SecurePrinter>(request, HttpStatusCode.Accepted, "Accepted", null);

        public static PingResponse Success(Request<SecurePrinter> request, ResponseData data) =>
            Create<PingResponse, SecurePrinter>(request, HttpStatusCode.OK, "Success", data);

        public static PingResponse Failure(Request<SecurePrinter> request, Result result, ResponseData data = null) =>
            Create<PingResponse, SecurePrinter>(request, result, data);
    }
}
