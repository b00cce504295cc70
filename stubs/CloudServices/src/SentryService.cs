// Stand-in for the sentry service: keeps each customer's sentries, their status, the printers attached to them,
// registrations with their client credentials, install tokens, and the firmware images put under /sentry/api/firmware/{model}/{version}.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Evritro.Exceptions;
using Newtonsoft.Json.Linq;

namespace CloudServices
{
    public sealed class SentryService
    {
        private const string Context = "SentryServiceErrors";
        private readonly Dictionary<Guid, JObject> _sentries = new Dictionary<Guid, JObject>();
        private readonly Dictionary<string, SortedList<Version, byte[]>> _firmware = new Dictionary<string, SortedList<Version, byte[]>>();

        public void AddFirmware(string model, string version, byte[] image)
        {
            lock (_firmware)
            {
                if (!_firmware.TryGetValue(model, out var versions))
                    _firmware[model] = versions = new SortedList<Version, byte[]>();
                versions[Version.Parse(version)] = image;
            }
        }

        internal CloudResponse Handle(CloudRequest request)
        {
            var s = request.Segments;
            if (request.Is("GET", "health-check"))
                return CloudResponse.Empty();
            if (request.Is("PUT", "api", "firmware", "*", "*"))
            {
                AddFirmware(s[2], s[3], Convert.FromBase64String(request.Body));
                return CloudResponse.Empty(HttpStatusCode.NoContent);
            }
            if (request.Is("GET", "api", "firmware", "download", "*"))
                return Download(s[3], request.Query["version"]);
            if (request.Is("GET", "api", "firmware", "update", "*", "*"))
                return Update(request, s[3], s[4], $"api/firmware/download/{s[3]}?version=");
            if (s.Length < 2 || !Guid.TryParse(s[0], out var customerId))
                return null;

            lock (_sentries)
            {
                if (request.Is("GET", "*", "sentries"))
                    return CloudResponse.Json(_sentries.Values.Where(sentry => sentry.Value<string>("CustomerId") == customerId.ToString()));
                if (request.Is("POST", "*", "sentries"))
                    return CloudResponse.Json(Create(customerId, (JObject)request.Json));
                if (request.Is("POST", "*", "api", "register"))
                {
                    var sentry = Create(customerId, (JObject)request.Json);
                    sentry["ClientCredentials"] = JObject.FromObject(new { ClientId = "sentry-" + sentry["Id"], ClientSecret = Guid.NewGuid().ToString("N") });
                    return CloudResponse.Json(sentry);
                }
                if (request.Is("POST", "*", "api", "install", "token"))
                    return InstallToken(customerId, request.Json?.Value<string>("DateTimeOffset"));
                if (s.Length < 3 || s[1] != "sentries" || !Guid.TryParse(s[2], out var sentryId))
                    return null;
                if (!_sentries.TryGetValue(sentryId, out var stored) || stored.Value<string>("CustomerId") != customerId.ToString())
                    return CloudResponse.Error(new Error(Context, "SentryNotFound", HttpStatusCode.NotFound, "The sentry was not found.",
                        $"Customer {customerId} has no sentry {sentryId}.", new { customerId, sentryId }));
                return HandleSentry(request, stored);
            }
        }

        private CloudResponse HandleSentry(CloudRequest request, JObject sentry)
        {
            var model = sentry.Value<string>("Model") ?? string.Empty;
            switch (request.Method + " " + string.Join("/", request.Segments.Skip(3)))
            {
                case "GET ":
                    return CloudResponse.Json(sentry);
                case "PUT ":
                    var replaced = (JObject)request.Json;
                    replaced["Id"] = sentry["Id"];
                    replaced["CustomerId"] = sentry["CustomerId"];
                    _sentries[(Guid)sentry["Id"]] = replaced;
                    return CloudResponse.Json(replaced);
                case "PATCH ":
                    sentry.Merge(request.Json);
                    return CloudResponse.Json(sentry);
                case "DELETE ":
                    _sentries.Remove((Guid)sentry["Id"]);
                    return CloudResponse.Json(sentry);
                case "POST status":
                    sentry.Merge(request.Json);
                    sentry["StatusUpdateTime"] = DateTimeOffset.UtcNow.ToString("o");
                    var latest = Latest(model);
                    var current = ParseVersion(sentry.Value<string>("FirmwareVersion"));
                    return CloudResponse.Json(new
                    {
                        UpgradeAvailable = latest != null && latest > current,
                        FirmwareVersion = latest?.ToString(),
                        DownloadLink = latest == null ? null : request.BaseUrl + string.Join("/", request.Segments.Take(3)) + "/firmware/download/" + latest
                    });
                case "POST secure-printer-provisioning/attach":
                    var printer = (JObject)request.Json;
                    sentry["SecurePrinterAssetId"] = sentry.Value<string>("SecurePrinterAssetId") ?? Guid.NewGuid().ToString();
                    sentry["SecurePrinter"] = printer;
                    return CloudResponse.Json(new { AssetId = sentry["SecurePrinterAssetId"] });
                case "POST secure-printer-provisioning/detach":
                    sentry.Remove("SecurePrinter");
                    sentry["SecurePrinterAssetId"] = null;
                    return CloudResponse.Empty();
                case "GET firmware/update":
                    return Update(request, model, sentry.Value<string>("FirmwareVersion"),
                        string.Join("/", request.Segments.Take(3)) + "/firmware/download/");
            }

            return request.Segments.Length == 6 && request.Is("GET", "*", "*", "*", "firmware", "download", "*")
                ? Download(model, request.Segments[5]) : null;
        }

        private JObject Create(Guid customerId, JObject sentry)
        {
            sentry["Id"] = Guid.NewGuid().ToString();
            sentry["CustomerId"] = customerId.ToString();
            _sentries[(Guid)sentry["Id"]] = sentry;
            return sentry;
        }

        private CloudResponse InstallToken(Guid customerId, string requestTime)
        {
            if (!DateTimeOffset.TryParse(requestTime, out _))
                return CloudResponse.Error(new Error(Context, "InvalidParameter", HttpStatusCode.BadRequest, "The request is invalid.",
                    "DateTimeOffset is not a date and time.", new { parameter = "DateTimeOffset" }));
            return CloudResponse.Json(new { AccessToken = $"{customerId:N}.{Guid.NewGuid():N}", TokenType = "Bearer", ExpiresIn = 3600 });
        }

        /// <summary>The newest image of the model when it is newer than the version given: its link and, unless
        /// only the link is asked for, the image itself; 204 when there is none.</summary>
        private CloudResponse Update(CloudRequest request, string model, string version, string link)
        {
            var latest = Latest(model);
            if (latest == null || latest <= ParseVersion(version))
                return CloudResponse.Empty(HttpStatusCode.NoContent);
            var response = string.Equals(request.Query["downloadLinkOnly"], "true", StringComparison.OrdinalIgnoreCase) ? CloudResponse.Empty() : Download(model, latest.ToString());
            response.Location = request.BaseUrl + link + latest;
            return response;
        }

        private CloudResponse Download(string model, string version)
        {
            lock (_firmware)
            {
                var wanted = version == null ? Latest(model) : ParseVersion(version);
                if (_firmware.TryGetValue(model, out var versions) && wanted != null && versions.TryGetValue(wanted, out var image))
                    return new CloudResponse { Body = image, ContentType = "application/octet-stream" };
            }

            return CloudResponse.Error(new Error(Context, "FirmwareNotFound", HttpStatusCode.NotFound, "The firmware was not found.",
                $"There is no firmware {version ?? "at all"} for model '{model}'.", new { model, version }));
        }

        private Version Latest(string model)
        {
            lock (_firmware)
                return _firmware.TryGetValue(model, out var versions) && versions.Count > 0 ? versions.Keys.Last() : null;
        }

        private static Version ParseVersion(string version)
        {
            return Version.TryParse(version, out var parsed) ? parsed : new Version(0, 0);
        }
    }
}
