// Stand-in for the print-data service (the cloud index of secure print jobs and what printers record).
// It keeps, in memory, the jobs, transactions, printer credentials, users' allowed counts, provisioning
// results and scanned-data uploads it is sent, and answers from them. The caller is the subject of the
// bearer token (a JWT; its signature is the identity service's business and is not checked here).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs.PrintDataService
{
    public class PrintDataServiceStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<Guid, Job> _jobs = new ConcurrentDictionary<Guid, Job>();
        private readonly ConcurrentDictionary<Guid, JArray> _releases = new ConcurrentDictionary<Guid, JArray>();
        private readonly ConcurrentDictionary<Guid, List<JObject>> _credentials = new ConcurrentDictionary<Guid, List<JObject>>();
        private readonly ConcurrentDictionary<string, JToken> _copyCounts = new ConcurrentDictionary<string, JToken>();

        public PrintDataServiceStandIn(string baseUrl)
        {
            BaseUrl = baseUrl.TrimEnd('/') + "/";
            _listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; }

        /// <summary>
        /// How a cost is shown to users.
        /// </summary>
        public string CostFormat { get; set; } = "{0:0.00}";

        /// <summary>
        /// What was posted that is only kept, and the releases: transactions, provisioning results, scanned-data
        /// uploads and release requests, each with the path it was posted to, the caller and the body.
        /// </summary>
        public ConcurrentQueue<Received> Posted { get; } = new ConcurrentQueue<Received>();

        public void Start()
        {
            _listener.Start();
            Task.Run(Listen);
        }

        public void Dispose() => _listener.Close();

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }

                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                var request = context.Request;
                var caller = Caller(request.Headers["Authorization"]);
                if (caller == null)
                {
                    Reply(context, 401, new { error = "invalid_token" });
                    return;
                }

                string text;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                var body = string.IsNullOrEmpty(text) ? new JObject() : JToken.Parse(text);
                var path = request.Url.AbsolutePath.Substring(new Uri(BaseUrl).AbsolutePath.Length).Trim('/');
                var segments = path.Split('/');
                var query = request.QueryString;
                switch ((request.HttpMethod, segments.Length > 1 ? segments[1] : string.Empty, segments.Length))
                {
                    case ("POST", "jobs", 2):
                        var job = new Job { Id = Guid.NewGuid(), Owner = caller, Body = (JObject)body };
                        job.Body["id"] = job.Id;
                        _jobs[job.Id] = job;
                        Reply(context, 201, job.Body);
                        break;
                    case ("GET", "jobs", 2):
                        var items = OwnJobs(caller).Skip(int.Parse(query["offset"] ?? "0", CultureInfo.InvariantCulture));
                        var limit = int.Parse(query["limit"] ?? "0", CultureInfo.InvariantCulture);
                        Reply(context, 200, new { items = (limit > 0 ? items.Take(limit) : items).Select(j => j.Body) });
                        break;
                    case ("GET", "jobs", 3):
                        var found = OwnJobs(caller).FirstOrDefault(j => j.Id.ToString() == segments[2]);
                        Reply(context, found == null ? 404 : 200, found?.Body ?? (object)new { error = "not_found" });
                        break;
                    case ("DELETE", "jobs", 3):
                        Reply(context, Delete(caller, new[] { segments[2] }) == 1 ? 204 : 404, null);
                        break;
                    case ("POST", "jobs", 3) when segments[2] == "delete":
                        Delete(caller, body["jobIds"]?.Select(id => (string)id) ?? Enumerable.Empty<string>());
                        Reply(context, 200, new { });
                        break;
                    case ("POST", "jobs", 3) when segments[2] == "release" || segments[2] == "release-all":
                        Posted.Enqueue(new Received { Path = path, Query = request.Url.Query, Caller = caller, Body = body });
                        Reply(context, 200, Release(caller, body, segments[2] == "release-all"));
                        break;
                    case ("GET", "jobs", 4) when segments[2] == "release":
                        var known = Guid.TryParse(segments[3], out var releaseId) && _releases.TryGetValue(releaseId, out var released);
                        Reply(context, known ? 200 : 404, known ? new { jobs = _releases[releaseId] } : (object)new { error = "not_found" });
                        break;
                    case ("GET", "cost-presentation", 2):
                        var cost = double.Parse(query["cost"], CultureInfo.InvariantCulture);
                        Reply(context, 200, string.Format(CultureInfo.InvariantCulture, CostFormat, cost));
                        break;
                    case ("GET", "printers", 4):
                        Reply(context, 200, new { printerCredentials = Credentials(segments[2]).Where(c => query["manufacturer"] == null
                            || c["manufacturer"] == null || string.Equals((string)c["manufacturer"], query["manufacturer"], StringComparison.OrdinalIgnoreCase)) });
                        break;
                    case ("POST", "printers", 4):
                        lock (_credentials)
                            Credentials(segments[2]).Add((JObject)body);
                        Reply(context, 201, body);
                        break;
                    case ("POST", "printers", 6) when segments[5] == "preferred":
                        Reply(context, Prefer(segments[2], Uri.UnescapeDataString(segments[4])) ? 200 : 404, new { });
                        break;
                    case ("GET", "users", 4) when segments[2] == "me" && segments[3] == "copy-count":
                        var counted = _copyCounts.TryGetValue(caller, out var counts);
                        Reply(context, counted ? 200 : 404, counted ? counts : new JObject { ["error"] = "not_found" });
                        break;
                    case ("PUT", "users", 4) when segments[2] == "me" && segments[3] == "copy-count":
                        _copyCounts[caller] = body;
                        Reply(context, 200, body);
                        break;
                    case ("POST", "transactions", 3):
                    case ("POST", "secure-printer-provisioning", _):
                    case ("POST", "scanned-data", 2):
                        Posted.Enqueue(new Received { Path = path, Query = request.Url.Query, Caller = caller, Body = body });
                        Reply(context, 201, new { });
                        break;
                    default:
                        Reply(context, 404, new { error = "not_found" });
                        break;
                }
            }
            catch (Exception e)
            {
                Reply(context, 500, new { error = e.Message });
            }
        }

        private IEnumerable<Job> OwnJobs(string caller) => _jobs.Values.Where(j => j.Owner == caller && !j.Released).OrderBy(j => j.Created);

        private int Delete(string caller, IEnumerable<string> jobIds)
        {
            return jobIds.Count(id => Guid.TryParse(id, out var jobId) && _jobs.TryGetValue(jobId, out var job) && job.Owner == caller && _jobs.TryRemove(jobId, out _));
        }

        /// <summary>
        /// Marks the jobs released to the asset: each requested job of the caller succeeds, any other fails.
        /// </summary>
        private JObject Release(string caller, JToken request, bool all)
        {
            var requested = all ? OwnJobs(caller).Select(j => j.Id.ToString()).ToList() : request["jobIds"]?.Select(id => (string)id).ToList() ?? new List<string>();
            var statuses = new JArray();
            foreach (var id in requested)
            {
                var ok = Guid.TryParse(id, out var jobId) && _jobs.TryGetValue(jobId, out var job) && job.Owner == caller && !job.Released;
                if (ok)
                {
                    _jobs[jobId].Released = true;
                    _jobs[jobId].Body["releasedTo"] = request["assetId"];
                    _jobs[jobId].Body["isDownload"] = request["isDownload"];
                }

                statuses.Add(new JObject { ["jobId"] = id, ["releaseStatus"] = ok ? "Success" : "Failed" });
            }

            var releaseId = Guid.NewGuid();
            _releases[releaseId] = statuses;
            return new JObject { ["id"] = releaseId, ["jobs"] = statuses };
        }

        private List<JObject> Credentials(string assetId) => _credentials.GetOrAdd(Guid.Parse(assetId), _ => new List<JObject>());

        /// <summary>
        /// Puts the credential first among the asset's credentials.
        /// </summary>
        private bool Prefer(string assetId, string credentialId)
        {
            lock (_credentials)
            {
                var list = Credentials(assetId);
                var credential = list.FirstOrDefault(c => (string)c["id"] == credentialId);
                if (credential == null)
                    return false;
                list.Remove(credential);
                list.Insert(0, credential);
                return true;
            }
        }

        /// <summary>
        /// The "sub" of the bearer JWT, or null when there is no readable bearer token.
        /// </summary>
        private static string Caller(string authorization)
        {
            try
            {
                var payload = authorization.Substring("Bearer ".Length).Split('.')[1].Replace('-', '+').Replace('_', '/');
                payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
                return (string)JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)))["sub"];
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static void Reply(HttpListenerContext context, int status, object body)
        {
            context.Response.StatusCode = status;
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }

            context.Response.Close();
        }

        private class Job
        {
            public Guid Id { get; set; }

            public string Owner { get; set; }

            public JObject Body { get; set; }

            public bool Released { get; set; }

            public DateTime Created { get; } = DateTime.UtcNow;
        }

        public class Received
        {
            public string Path { get; set; }

            public string Query { get; set; }

            public string Caller { get; set; }

            public JToken Body { get; set; }
        }
    }
}
