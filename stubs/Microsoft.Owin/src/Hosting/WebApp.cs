// Stand-in for the Microsoft.Owin.Hosting and Microsoft.Owin.Host.HttpListener packages: serves the app on HttpListener.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Owin.Builder;
using Owin;

namespace Microsoft.Owin.Hosting
{
    public static class WebApp
    {
        public static IDisposable Start(StartOptions options, Action<IAppBuilder> startup)
        {
            var app = new AppBuilder();
            startup(app);
            // options.ServerFactory is never read and every app is served by HttpListener, whereas
            // the real hosting layer loads the server that the factory names.
            return new HttpListenerServer(options.Urls, new HttpMessageInvoker((HttpMessageHandler)app.Build(typeof(HttpMessageHandler))));
        }
    }

    internal sealed class HttpListenerServer : IDisposable
    {
        private readonly HttpMessageInvoker _app;
        private readonly List<HttpListener> _listeners = new List<HttpListener>();
        private readonly List<Task> _acceptLoops = new List<Task>();

        public HttpListenerServer(IEnumerable<string> urls, HttpMessageInvoker app)
        {
            _app = app;
            try
            {
                foreach (var url in urls)
                {
                    var prefix = url.EndsWith("/") ? url : url + "/";
                    var pathStart = prefix.IndexOf('/', prefix.IndexOf("://", StringComparison.Ordinal) + 3);
                    var pathBase = prefix.Substring(pathStart, prefix.Length - pathStart - 1);
                    var listener = new HttpListener();
                    _listeners.Add(listener);
                    listener.Prefixes.Add(prefix);
                    listener.Start();
                    _acceptLoops.Add(Task.Run(() => AcceptAsync(listener, pathBase)));
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        private async Task AcceptAsync(HttpListener listener, string pathBase)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                var _ = Task.Run(() => HandleAsync(context, pathBase));
            }
        }

        private async Task HandleAsync(HttpListenerContext context, string pathBase)
        {
            var req = context.Request;
            var res = context.Response;
            // One request per connection: Mono's HTTP clients fail now and then ("ReceiveFailure") when they reuse a
            // kept-alive connection that the listener has just closed.
            res.KeepAlive = false;
            try
            {
                using (var request = new HttpRequestMessage(new HttpMethod(req.HttpMethod), req.Url))
                {
                    if (req.HasEntityBody)
                    {
                        request.Content = new StreamContent(req.InputStream);
                    }
                    foreach (var name in req.Headers.AllKeys)
                    {
                        if (!request.Headers.TryAddWithoutValidation(name, req.Headers[name]))
                        {
                            (request.Content ?? (request.Content = new ByteArrayContent(new byte[0]))).Headers.TryAddWithoutValidation(name, req.Headers[name]);
                        }
                    }
                    var path = req.Url.AbsolutePath;
                    // Only these keys are set, unlike the real OWIN host, which also supplies
                    // owin.RequestHeaders, owin.RequestBody, owin.ResponseBody and the other keys
                    // the OWIN specification requires; middleware that reads those keys gets a
                    // KeyNotFoundException here.
                    request.Properties["MS_OwinEnvironment"] = new Dictionary<string, object>
                    {
                        ["owin.RequestMethod"] = req.HttpMethod,
                        ["owin.RequestPathBase"] = pathBase,
                        ["owin.RequestPath"] = path.Substring(Math.Min(pathBase.Length, path.Length)),
                        ["server.RemoteIpAddress"] = req.RemoteEndPoint?.Address.ToString(),
                        ["server.RemotePort"] = req.RemoteEndPoint?.Port.ToString(),
                        ["server.IsLocal"] = req.IsLocal
                    };

                    using (var response = await _app.SendAsync(request, CancellationToken.None).ConfigureAwait(false))
                    {
                        res.StatusCode = (int)response.StatusCode;
                        res.StatusDescription = response.ReasonPhrase ?? res.StatusDescription;
                        var headers = response.Content == null ? response.Headers : response.Headers.Concat(response.Content.Headers);
                        foreach (var header in headers)
                        {
                            if (!header.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase) && !header.Key.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                            {
                                foreach (var value in header.Value)
                                {
                                    res.AppendHeader(header.Key, value);
                                }
                            }
                        }
                        var length = response.Content == null ? 0 : response.Content.Headers.ContentLength;
                        if (length != null)
                        {
                            res.ContentLength64 = length.Value;
                        }
                        if (response.Content != null)
                        {
                            await response.Content.CopyToAsync(res.OutputStream).ConfigureAwait(false);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Request {0} {1} failed: {2}", req.HttpMethod, req.Url, e);
                try
                {
                    res.StatusCode = 500;
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                try
                {
                    res.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            foreach (var listener in _listeners)
            {
                if (listener.IsListening)
                {
                    listener.Stop();
                }
                listener.Close();
            }
            Task.WaitAll(_acceptLoops.ToArray());
            _app.Dispose();
        }
    }
}
