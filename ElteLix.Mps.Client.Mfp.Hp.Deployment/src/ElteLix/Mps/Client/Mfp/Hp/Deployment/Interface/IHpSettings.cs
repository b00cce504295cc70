namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	public interface IHpSettings
	{
		/// <summary>
		/// Each Use...CustomPort flag decides whether the matching port value below is applied.
		/// </summary>
		bool UseAccessoriesCustomPort { get; set; }

		int AccessoriesCustomPort { get; set; }

		bool UseAuthenticationCustomPort { get; set; }

		int AuthenticationCustomPort { get; set; }

		bool UseAuthorizationCustomPort { get; set; }

		int AuthorizationCustomPort { get; set; }

		bool UseStatisticsCustomPort { get; set; }

		int StatisticsCustomPort { get; set; }

		bool UseQuotaCustomPort { get; set; }

		int QuotaCustomPort { get; set; }

		bool UsePrintReleaseCustomPort { get; set; }

		int PrintReleaseCustomPort { get; set; }

		/// <summary>
		/// When true, OXPd utility messages are routed into the deployment log.
		/// </summary>
		bool EnableOxpdUtilsLogging { get; set; }

		/// <summary>
		///	Used to force the application to use a specific VID and PID combinataion 
		///	for a card reader special case overides.
		/// </summary>
		bool CardReaderOverride { get; set; }

		/// <summary>
		/// Card reader VID to overide.
		/// </summary>
		int CardReaderVid { get; set; }

		/// <summary>
		/// Card reader PID to overide
		/// </summary>
		int CardReaderPid { get; set; }

		/// <summary>
		///	Used to specify the minimum firmware version that we need to be able to display the overrided value for.
		/// </summary>
		string MinFirmwareVersion { get; set; }

		/// <summary>
		///	Sets whether or not to secure the AFU.
		/// </summary>
		bool? SecureOnlyPrint { get; set; }

		/// <summary>
		/// Loads the values above; callers read the properties only after this has run.
		/// </summary>
		void InitializeHpSettings();
	}
}
