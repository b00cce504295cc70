/*
 * Builds the answers to an install request, each carrying the request's WorkflowId: Accepted is
 * 202 with code "Accepted" and no data, Success is 200 with code "Success" and the given data, and
 * Failure passes the caller's Result as given, with data null unless supplied.
 */
using System.Net;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels
{
    public class InstallResponse : Response<ResponseData>
    {
        /// <summary>
        /// The request was taken and its outcome follows later through the callback.
        /// </summary>
        public static InstallResponse Accepted(Request<InstallData> request) =>
            Create<InstallResponse, InstallData>(request, HttpStatusCode.Accepted, "Accepted", null);

        public static InstallResponse Success(Request<InstallData> request, ResponseData data) =>
            Create<InstallResponse, InstallData>(request, HttpStatusCode.OK, "Success", data);

        public static InstallResponse Failure(Request<InstallData> request, Result result, ResponseData data = null) =>
            Create<InstallResponse, InstallData>(request, result, data);
    }
}
