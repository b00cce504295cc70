/*
 * Holds the HP port overrides, the logging switch, the card reader values, the minimum firmware
 * and the print option. InitializeHpSettings must run before the properties hold file values. It
 * deserializes the file into a second instance and copies each property onto this one, because
 * XmlSerializer builds a new object. Only properties that IHpSettings declares are copied.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
	/// <summary>
	/// HP deployment settings kept in App_Data/HpDeviceSetup/HpSettings.xml. A missing or unreadable
	/// file leaves the defaults (no custom ports, no OXPd utilities logging); a missing file is
	/// created with them.
	/// </summary>
	public class HpSettings : IHpSettings
	{
		/// <summary>
		/// Each Use...CustomPort flag gates its port: OxpdServiceRegistrant.WithPort ignores the
		/// port number while the flag is false.
		/// </summary>
		public bool UseAccessoriesCustomPort { get; set; }
		public int AccessoriesCustomPort { get; set; }
		public bool UseAuthenticationCustomPort { get; set; }
		public int AuthenticationCustomPort { get; set; }
		public bool UseAuthorizationCustomPort { get; set; }
		public int AuthorizationCustomPort { get; set; }
		public bool UseStatisticsCustomPort { get; set; }
		public int StatisticsCustomPort { get; set; }
		public bool UseQuotaCustomPort { get; set; }
		public int QuotaCustomPort { get; set; }
		public bool UsePrintReleaseCustomPort { get; set; }
		public int PrintReleaseCustomPort { get; set; }
		public bool EnableOxpdUtilsLogging { get; set; }
		public bool CardReaderOverride { get; set; }
		public int CardReaderVid { get; set; }
		public int CardReaderPid { get; set; }
		public string MinFirmwareVersion { get; set; }
		/// <summary>
		/// Nullable, so it stays null when the file has no element for it.
		/// </summary>
		public bool? SecureOnlyPrint { get; set; }

		public void InitializeHpSettings()
		{
			var path = AppDataLocator.GetFile(Vendor.HpDeviceSetup, "HpSettings.xml");
			var serializer = new XmlSerializer(typeof(HpSettings));
			try
			{
				if (!File.Exists(path))
				{
					// The new file gets a fresh default instance, not this one's values, and the
					// method returns without copying, so this instance keeps what it already had.
					Directory.CreateDirectory(Path.GetDirectoryName(path));
					using (var writer = new StreamWriter(path))
						serializer.Serialize(writer, new HpSettings());
					return;
				}

				HpSettings read;
				using (var reader = new FileStream(path, FileMode.Open, FileAccess.Read))
					read = (HpSettings)serializer.Deserialize(reader);

				foreach (var property in typeof(IHpSettings).GetProperties())
					property.SetValue(this, property.GetValue(read));
			}
			catch (Exception)
			{
			}
		}
	}
}
