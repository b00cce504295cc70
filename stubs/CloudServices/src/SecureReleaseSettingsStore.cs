// Stand-in for the secure-release-settings service: keeps one settings document per customer, into which every
// settings call writes its part (under the name the route gives it), and the customer's device profiles with the
// assets assigned to them. A customer or profile it does not hold is answered with the service's own errors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Evritro.Mps.SecureReleaseSettingsService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudServices
{
    public sealed class SecureReleaseSettingsStore
    {
        private static readonly JsonMergeSettings Merge = new JsonMergeSettings
        {
            MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Ignore
        };

        private static readonly JsonSerializer Reader = JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

        private readonly Dictionary<Guid, JObject> _settings = new Dictionary<Guid, JObject>();
        private readonly Dictionary<Guid, List<DeviceProfile>> _profiles = new Dictionary<Guid, List<DeviceProfile>>();
        private readonly Dictionary<Guid, Guid> _assetProfiles = new Dictionary<Guid, Guid>();

        internal CloudResponse Handle(CloudRequest request)
        {
            if (request.Is("GET", "health", "*"))
                return CloudResponse.Text("Healthy");
            if (request.Segments.Length < 3 || !Guid.TryParse(request.Segments[1], out var customerId))
                return null;
            lock (_settings)
            {
                if (request.Segments[0] == "Customers")
                    return Settings(request, customerId, request.Segments.Skip(2).Where(segment => segment != "v2").ToArray());
                if (request.Segments[0] == "customers" && request.Segments[2] == "device-profiles")
                    return Profiles(request, customerId, request.Segments.Skip(3).ToArray());
            }

            return null;
        }

        private CloudResponse Settings(CloudRequest request, Guid customerId, string[] route)
        {
            _settings.TryGetValue(customerId, out var document);
            var name = route[0];
            if (request.Method != "POST")
            {
                if (document == null)
                    return CloudResponse.Error(Errors.CustomerNotFound(customerId));
                if (request.Method == "DELETE")
                {
                    if (name == "CustomerSettings")
                        _settings.Remove(customerId);
                    else
                        document.Remove(Part(name));
                    return CloudResponse.Empty();
                }
                if (name == "EnablePullPrint")
                    return CloudResponse.Text(((bool?)document.SelectToken("IMFPSettings.EnablePullPrint") ?? false).ToString().ToLowerInvariant());
                return CloudResponse.Json(name == "SecureReleaseSettings" || name == "CustomerSettings" ? document : document[name] ?? new JObject());
            }

            if (document == null)
                _settings[customerId] = document = new JObject();
            var body = request.Json;
            // A field an update leaves null is not changed: it is not kept, so one never given reads as the default.
            (body as JContainer)?.Descendants().OfType<JProperty>().Where(field => field.Value.Type == JTokenType.Null).ToList().ForEach(field => field.Remove());
            if (route.Length == 1 && (name == "SecureReleaseSettings" || name == "CustomerSettings"))
            {
                document.Merge(body, Merge);
                return CloudResponse.Json(document);
            }

            // SecureReleaseSettings/{part}[/{value}] and {part}[/{value}]: a value in the path, in the query or as the body;
            // a part of SecureReleaseSettings with none of them is the release type.
            var part = name == "SecureReleaseSettings" ? route[1] : name;
            var valueInPath = route.Length > (name == "SecureReleaseSettings" ? 2 : 1);
            JToken value = valueInPath ? Scalar(route[route.Length - 1])
                : part == "ContentAnalyzerIntegration" ? Scalar(request.Query["enabled"])
                : body;
            if (name == "SecureReleaseSettings" && !valueInPath && part != "ContentAnalyzerIntegration" && (value == null || value.Type == JTokenType.Null))
            {
                document["ReleaseType"] = part;
                return CloudResponse.Json(document["ReleaseType"]);
            }

            part = Part(part);
            if (document[part] is JObject stored && value is JObject changes)
                stored.Merge(changes, Merge);
            else
                document[part] = value;
            return CloudResponse.Json(document[part]);
        }

        /// <summary>The name a route's part is kept under in the settings document.</summary>
        private static string Part(string route)
        {
            var part = route.StartsWith("Update") ? route.Substring("Update".Length) : route;
            return part == "Theme" ? "ThemeSetting" : part;
        }

        private static JToken Scalar(string value)
        {
            return value == null ? JValue.CreateNull() : bool.TryParse(value, out var flag) ? new JValue(flag) : new JValue(value);
        }

        private CloudResponse Profiles(CloudRequest request, Guid customerId, string[] route)
        {
            if (!_profiles.TryGetValue(customerId, out var profiles))
                _profiles[customerId] = profiles = new List<DeviceProfile>();
            var all = route.Length == 0;
            if (all && request.Method == "GET")
            {
                int.TryParse(request.Query["page-token"], out var start);
                var size = int.TryParse(request.Query["page-size"], out var pageSize) ? pageSize : profiles.Count;
                return CloudResponse.Json(new PagedResult<DeviceProfile>
                {
                    Items = profiles.Skip(start).Take(size).ToList(),
                    PaginationToken = start + size < profiles.Count ? (start + size).ToString() : null
                });
            }
            if (all && request.Method == "POST")
                return Create(customerId, profiles, request.Json.ToObject<DeviceProfile>(Reader));

            var defaultProfile = profiles.FirstOrDefault(profile => profile.IsDefault);
            Func<Guid, DeviceProfile> profileOf = asset =>
                _assetProfiles.TryGetValue(asset, out var id) ? profiles.FirstOrDefault(profile => profile.ProfileId == id) ?? defaultProfile : defaultProfile;
            var assets = _assetProfiles.Keys.Where(asset => profiles.Any(profile => profile.ProfileId == _assetProfiles[asset])).ToList();
            switch (request.Method + " " + route[0])
            {
                case "GET assets":
                    return CloudResponse.Json(request.Query.GetValues("id").Select(Guid.Parse).Where(asset => profileOf(asset) != null)
                        .Select(asset => new AssetProfile { AssetId = asset, ProfileId = profileOf(asset).ProfileId, ProfileName = profileOf(asset).Name }));
                case "GET asset-summaries":
                    return CloudResponse.Json(profiles.Select(profile => new ProfileAssetSummary
                    {
                        ProfileId = profile.ProfileId, ProfileName = profile.Name, IsDefaultProfile = profile.IsDefault,
                        AssignedAssets = assets.Where(asset => _assetProfiles[asset] == profile.ProfileId).ToList()
                    }));
                case "GET assets-with-offline-print-info":
                    return CloudResponse.Json(new AssetsWithOfflinePrintInfo
                    {
                        DefaultProfileOfflinePrintDisabled = defaultProfile?.OfflinePrintDisabled ?? false,
                        AssetsWithOfflinePrintEnabled = assets.Where(asset => !profileOf(asset).OfflinePrintDisabled).ToList(),
                        AssetsWithOfflinePrintDisabled = assets.Where(asset => profileOf(asset).OfflinePrintDisabled).ToList()
                    });
                case "DELETE all":
                    assets.ForEach(asset => _assetProfiles.Remove(asset));
                    profiles.Clear();
                    return CloudResponse.Empty();
            }

            var found = Guid.TryParse(route[0], out var profileId) ? profiles.FirstOrDefault(profile => profile.ProfileId == profileId) : null;
            if (found == null)
                return CloudResponse.Error(Errors.ProfileNotFound(customerId, profileId));
            switch (request.Method + " " + string.Join("/", route.Skip(1)))
            {
                case "GET ":
                    return CloudResponse.Json(found);
                case "PATCH ":
                    var changed = JObject.FromObject(found);
                    changed.Merge(request.Json, Merge);
                    var updated = changed.ToObject<DeviceProfile>();
                    updated.UpdatedAt = DateTime.UtcNow;
                    profiles[profiles.IndexOf(found)] = updated;
                    return CloudResponse.Json(updated);
                case "DELETE ":
                    if (found.IsDefault)
                        return CloudResponse.Error(Errors.DeleteDefaultProfileNotAllowed(customerId, profileId));
                    profiles.Remove(found);
                    assets.Where(asset => _assetProfiles[asset] == profileId).ToList().ForEach(asset => _assetProfiles.Remove(asset));
                    return CloudResponse.Empty();
                case "POST duplicate":
                    var copy = JObject.FromObject(found).ToObject<DeviceProfile>();
                    copy.Name = found.Name + " (copy)";
                    return Create(customerId, profiles, copy);
                case "GET summary":
                    var summary = JObject.FromObject(found).ToObject<DeviceProfileSummary>();
                    summary.AssignedAssetCount = assets.Count(asset => _assetProfiles[asset] == profileId);
                    return CloudResponse.Json(summary);
                case "POST assets":
                    foreach (var asset in request.Json.ToObject<AssetsRequest>().Assets)
                        _assetProfiles[asset] = profileId;
                    return CloudResponse.Empty();
                case "GET assets":
                    return CloudResponse.Json(assets.Where(asset => _assetProfiles[asset] == profileId));
            }

            return null;
        }

        /// <summary>A new profile of the customer; the customer's first one is the default.</summary>
        private static CloudResponse Create(Guid customerId, List<DeviceProfile> profiles, DeviceProfile profile)
        {
            if (string.IsNullOrWhiteSpace(profile.Name))
                return CloudResponse.Error(Errors.InvalidProfileName());
            if (profiles.Any(other => string.Equals(other.Name, profile.Name, StringComparison.OrdinalIgnoreCase)))
                return CloudResponse.Error(Errors.DuplicateProfileName(customerId, profile.Name));
            profile.ProfileId = Guid.NewGuid();
            profile.CustomerId = customerId;
            profile.IsDefault = profiles.Count == 0;
            profile.CreatedAt = DateTime.UtcNow;
            profile.UpdatedAt = null;
            profiles.Add(profile);
            return CloudResponse.Json(profile);
        }
    }
}
