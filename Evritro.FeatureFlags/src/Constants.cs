namespace Evritro.FeatureFlags {
  using System.Reflection;

  /// <summary>Contains common constants for this library.</summary>
  public static class Constants {
    /// <summary>
    /// The name of the product this client is targeting.
    /// </summary>
    public const string ProductPrefix = "feature-flags";

    /// <summary>
    /// The slug of this library as a service.
    /// </summary>
    public const string ServiceName = ProductPrefix;

    /// <summary>
    /// The base configuration key used to reference service configuration.
    /// </summary>
    public const string ConfigKey = "FeatureFlags";

    /// <summary>
    /// The base path for the API (after the host) regardless of the base URL.
    /// </summary>
    public const string BasePath = "";

    static readonly System.Version AssemblyVersion = new(
        typeof(Constants).GetTypeInfo().Assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version ?? "0.0.0");

    /// <summary>
    /// The User-Agent product string the library is using for interacting with the service.
    /// </summary>
    public static readonly string SdkVersion = $"{ProductPrefix}-dotnet-core/{AssemblyVersion.Major}.{AssemblyVersion.Minor}.{AssemblyVersion.Build}";

    /// <summary>
    /// The default location where the service is running.
    /// </summary>
    public static readonly string BaseUrl = $"http://{ProductPrefix}/".TrimEnd('/');
  }
}
