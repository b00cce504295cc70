namespace Evritro.FeatureFlags {
  using System;

  using Microsoft.Kiota.Abstractions;

  /// <summary>Provides a full client implementation for the Feature Flag Service.</summary>
  public class FeatureFlagsServiceClient : BaseFeatureFlagsServiceClient, IDisposable {
    /// <summary>
    /// Initializes a new instance of the <see cref="FeatureFlagsServiceClient"/> class.
    /// </summary>
    /// <param name="requestAdapter">The request adapter.</param>
    /// <param name="baseUrl">The base url to use.</param>
    public FeatureFlagsServiceClient(IRequestAdapter requestAdapter, string baseUrl = null) :
        base(InitializeRequestAdapterWithBaseUrl(requestAdapter, baseUrl)) {
      // Kept so that Dispose disposes the caller's adapter, which this client therefore owns.
      RequestAdapter = requestAdapter;
    }

    /// <inheritdoc/>
    public void Dispose() => (RequestAdapter as IDisposable)?.Dispose();

    /// <summary>
    /// Runs before the base constructor, so the base sees the override. A null or empty baseUrl
    /// keeps the adapter's current BaseUrl.
    /// </summary>
    static IRequestAdapter InitializeRequestAdapterWithBaseUrl(IRequestAdapter requestAdapter, string baseUrl) {
      if (!string.IsNullOrEmpty(baseUrl)) {
        requestAdapter.BaseUrl = baseUrl;
      }

      return requestAdapter;
    }
  }
}
