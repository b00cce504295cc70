/*
 * Builds the answers to an uninstall request, which carries the same InstallData as an install:
 * Accepted is 202 with code "Accepted", Success is 200 with "Success" and the given data, and
 * Failure uses the caller's Result, all copying the request's WorkflowId.
 */
using System.Net;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels
{
    public class UninstallResponse : Response<ResponseData>
    {
        /// <summary>
        /// The request was taken and its outcome follows later through the callback.
        /// </summary>
        public static UninstallResponse Accepted(Request<InstallData> request) =>
            Create<UninstallResponse, InstallData>(request, HttpStatusCode.Accepted, "Accepted", null);

        public static UninstallResponse Success(Request<InstallData> request, ResponseData data) =>
            Create<UninstallResponse, InstallData>(request, HttpStatusCode.OK, "Success", data);

        public static UninstallResponse Failure(Request<InstallData> request, Result result, ResponseData data = null) =>
            Create<UninstallResponse, InstallData>(request, result, data);
    }
}
