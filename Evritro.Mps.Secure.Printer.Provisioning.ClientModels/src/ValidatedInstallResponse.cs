/*
 * Builds the answers to a validated-install request: Accepted yields 202 and code "Accepted" with
 * no data, Success yields 200 and "Success" with the given data, and Failure carries the caller's
 * Result and optional data as they are; every response copies WorkflowId from the request, or null
 * when the request is null.
 */
using System.Net;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels
{
    public class ValidatedInstallResponse : Response<ResponseData>
    {
        /// <summary>
        /// The request was taken and its outcome follows later through the callback.
        /// </summary>
        public static ValidatedInstallResponse Accepted(Request<InstallData> request) =>
            Create<ValidatedInstallResponse, InstallData>(request, HttpStatusCode.Accepted, "Accepted", null);

        public static ValidatedInstallResponse Success(Request<InstallData> request, ResponseData data) =>
            Create<ValidatedInstallResponse, InstallData>(request, HttpStatusCode.OK, "Success", data);

        public static ValidatedInstallResponse Failure(Request<InstallData> request, Result result, ResponseData data = null) =>
            Create<ValidatedInstallResponse, InstallData>(request, result, data);
    }
}
