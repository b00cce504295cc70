/*
 * Names, configuration key and base URL for the theme service.
 */
namespace Evritro.Mps.ThemeService
{
	public static class Constants
	{
		public const string ServiceName = "theme-service";

		public const string LegacyServiceName = "ThemeService";

		public const string ConfigKey = "ThemeService";
		public const string BasePath = "ThemeService";
		public static readonly string BaseUrl = $"http://{ServiceName}/{BasePath}".TrimEnd('/');
	}
}
