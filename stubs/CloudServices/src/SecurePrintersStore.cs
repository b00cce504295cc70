// Stand-in for the secure-printers service: keeps each customer's secure printers (posted as printers or through a
// sentry) with their admin credentials and release methods. A printer it does not hold is answered with the
// service's own errors.
using System;
using System.Collections.Generic;
using System.Linq;
using Evritro.Mps.SecurePrinters;
using Newtonsoft.Json.Linq;

namespace CloudServices
{
    public sealed class SecurePrintersStore
    {
        private readonly List<SecurePrinter> _printers = new List<SecurePrinter>();

        internal CloudResponse Handle(CloudRequest request)
        {
            if (request.Is("GET", "health", "*"))
                return CloudResponse.Text("Healthy");
            if (request.Is("POST", "ModelWhitelist", "Refresh"))
                return CloudResponse.Json(true); // The stand-in holds no model whitelist: every model is allowed.
            if (request.Segments.Length < 3 || request.Segments[0] != "Customers" || !Guid.TryParse(request.Segments[1], out var customerId))
                return null;

            lock (_printers)
            {
                var printers = _printers.Where(printer => printer.CustomerId == customerId).ToList();
                if (request.Is("POST", "*", "*", "SecurePrinters") || request.Is("POST", "*", "*", "Sentries"))
                {
                    var posted = (JObject)request.Json;
                    var stored = printers.FirstOrDefault(printer => printer.AssetId == (Guid)posted["AssetId"]);
                    var printer = stored == null ? posted : JObject.FromObject(stored);
                    if (stored != null)
                        printer.Merge(posted);
                    _printers.Remove(stored);
                    _printers.Add(printer.ToObject<SecurePrinter>());
                    return CloudResponse.Json(new PostSecurePrinterResponse());
                }
                if (request.Is("GET", "*", "*", "SecurePrinters"))
                {
                    var assetId = request.Query["assetId"];
                    return CloudResponse.Json(printers.Where(printer => assetId == null || printer.AssetId == Guid.Parse(assetId)));
                }
                if (request.Is("DELETE", "*", "*", "SecurePrinters", "*"))
                {
                    var assetId = Guid.Parse(request.Segments[3]);
                    return _printers.RemoveAll(printer => printer.CustomerId == customerId && printer.AssetId == assetId) == 0
                        ? CloudResponse.Error(Errors.DeleteSecurePrinterNotFound(customerId, assetId))
                        : CloudResponse.Json(new DeleteSecurePrinterResponse());
                }

                Func<Guid, SecurePrinter> find = assetId => printers.FirstOrDefault(printer => printer.AssetId == assetId);
                if (request.Is("POST", "*", "*", "SecurePrinters", "AdminCredentials"))
                {
                    var update = request.Json.ToObject<AdminCredentialsUpdate>();
                    var errors = new List<UpdateAdminCredentialsResponse.Error>();
                    foreach (var assetId in update.AssetIds)
                    {
                        if (find(assetId) is SecurePrinter printer)
                            Apply(printer.AdminCredentials = printer.AdminCredentials ?? new AdminCredentials { Passwords = new List<string>() }, update);
                        else
                            errors.Add(new UpdateAdminCredentialsResponse.Error(assetId, UpdateAdminCredentialsResponse.Error.Codes.AssetNotFound));
                    }
                    return CloudResponse.Json(new UpdateAdminCredentialsResponse(errors));
                }
                if (request.Is("POST", "*", "*", "SecurePrinters", "MobileRelease"))
                {
                    var update = request.Json.ToObject<MobileReleaseMethodUpdateRequest>();
                    foreach (var printer in update.AssetIds.Select(find).Where(printer => printer != null))
                        (printer.ReleaseMethods = printer.ReleaseMethods ?? new ReleaseMethods()).Mobile = update.Enabled ? ReleaseMethodState.Enabled : ReleaseMethodState.Disabled;
                    return CloudResponse.Json(new MobileReleaseMethodUpdateResponse(update.AssetIds.Where(asset => find(asset) == null).ToList()));
                }
                if (request.Is("POST", "*", "*", "SecurePrinters", "Reset"))
                {
                    var reset = request.Json.ToObject<SecureAssetsResetRequest>();
                    foreach (var printer in reset.AssetIds.Select(find).Where(printer => printer != null))
                    {
                        printer.ProvisioningStatus = ProvisioningStatus.NotProvisioned;
                        printer.ProvisioningError = null;
                        printer.CloudSecured = false;
                    }
                    return CloudResponse.Json(new SecureAssetsResetResponse(reset.AssetIds.Where(asset => find(asset) == null).ToList()));
                }
            }

            return null;
        }

        /// <summary>A username change replaces the username; the password changes work on the stack of passwords
        /// by position: null keeps one, blank removes it, any other value sets it.</summary>
        private static void Apply(AdminCredentials credentials, AdminCredentialsUpdate update)
        {
            if (update.UsernameChange != null)
                credentials.Username = update.UsernameChange.Value;
            var passwords = credentials.Passwords ?? new List<string>();
            var changes = update.PasswordChanges ?? new List<CredentialChange>();
            var removed = new List<int>();
            for (var index = 0; index < changes.Count; index++)
            {
                if (changes[index] == null)
                    continue;
                if (string.IsNullOrEmpty(changes[index].Value))
                    removed.Add(index);
                else if (index < passwords.Count)
                    passwords[index] = changes[index].Value;
                else
                    passwords.Add(changes[index].Value);
            }
            foreach (var index in removed.Where(index => index < passwords.Count).Reverse())
                passwords.RemoveAt(index);
            credentials.Passwords = passwords;
        }
    }
}
