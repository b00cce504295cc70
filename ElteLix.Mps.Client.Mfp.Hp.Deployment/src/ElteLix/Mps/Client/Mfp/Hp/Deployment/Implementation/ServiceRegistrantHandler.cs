/*
 * Prepares an OXPd session with an HP device for installing or uninstalling. InitializeService
 * builds a Device from the setup details' address and password and wraps it in a DeviceManager. It
 * then detects the device's UI class with retries, loads HpSettings and optionally attaches OXPd
 * logging. Last, it composes ServerContextId from the device id, a UI-derived tag, the encoded
 * password, the address and the customer id. Device, DeviceManager, HpSettings and ServerContextId
 * are filled only by that call, so read them after it returns true.
 */
using System;
using ElteLix.Mfp.Utils.Oxpd.Enum;
using ElteLix.Mfp.Utils.Oxpd.Implementation;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using DeviceManager = ElteLix.Mfp.Utils.Oxpd.Implementation.DeviceManager;
using mps.client.mfp.deployment.common.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
	public class ServiceRegistrantHandler
	{
		/// <summary>
		/// Every connection uses this user name, paired with the password from the setup details,
		/// which supply no user name of their own.
		/// </summary>
		private const string DefaultDeviceAdminUsername = "admin";
		private readonly ILogProvider _logger;
		private readonly bool _isSecuring;
		public IDeviceSetupDetails HpDeviceSetupDetails { get; set; }

		public DeviceUserInterface Dui { get; set; }

		public string ServerContextId { get; set; }

		public string MethodName { get; set; }

		public Device Device { get; set; }

		public DeviceManager DeviceManager { get; set; }

		public HpSettings HpSettings { get; set; }

		public string LastError { get; set; }

		public Exception Exception { get; set; }

		public ServiceRegistrantHandler(IDeviceSetupDetails hpDeviceSetupDetails, ILogProvider logger, string methodName, bool isSecuring)
		{
			_logger = logger;
			_isSecuring = isSecuring;

			HpDeviceSetupDetails = hpDeviceSetupDetails;
			MethodName = methodName;
		}

		/// <summary>
		/// The order matters: DetectDeviceUi needs DeviceManager, the logging flag can only be read
		/// after InitializeHpSettings, and GenerateServerContextId needs both Device and the
		/// detected UI class.
		/// </summary>
		public bool InitializeService(bool allowSfps)
		{
			HpSettings = new HpSettings();

			Device = new Device
							{
								Address = HpDeviceSetupDetails.DeviceAddress,
								Password = HpDeviceSetupDetails.DevicePassword,
								Username = DefaultDeviceAdminUsername
							};

			DeviceManager = new DeviceManager(Device);

			DeviceUserInterface dui;

			if (!DetectDeviceUi(out dui))
				return false;

			_logger.Deployment.Log(Vendor.Hp, string.Format("[OxpdServiceRegistrant.InitializeService]check device ui type : {0} ", dui));

			HpSettings.InitializeHpSettings();

			// The OXPd logger is attached only after UI detection, so the detection attempts are
			// not routed through it.
			if (HpSettings.EnableOxpdUtilsLogging)
				DeviceManager.Logger = new OxpdUtilsDeploymentLogger(_logger);
				
			bool isConnected;
			DeviceManager.DoesDeviceSupportScan(out isConnected);

			GenerateServerContextId(dui);

			return true;
		}

		public bool InitializeService()
		{
			return InitializeService(false);
		}

		/// <summary>
		/// Maps a UI class to a version tag; for example, EsSeries gives "WJ21". Any class not
		/// listed yields an empty string.
		/// </summary>
		private string DetectWJVersion(DeviceUserInterface dui)
		{
			string wjVersion = string.Empty;
			switch (dui)
			{
				case (DeviceUserInterface.CSeries):
					wjVersion = "WJ15";
					break;
				case (DeviceUserInterface.EsSeries):
					wjVersion = "WJ21";
					break;
				case (DeviceUserInterface.BlackAndWhiteWide):
					wjVersion = "WJ26";
					break;
				case DeviceUserInterface.ColorWide:
					wjVersion = "WJ27";
					break;
				case DeviceUserInterface.Sfps:
					wjVersion = "WJ40";
					break;
			}

			return wjVersion;
		}

		private bool DetectSfps(DeviceUserInterface dui, string error)
		{
			bool ret = dui == DeviceUserInterface.Sfps;
			if (dui == DeviceUserInterface.Sfps)
				LastError = error;
			return ret;
		}

		/// <summary>
		/// Asks the device for its UI class until a call succeeds, making at most five calls. If
		/// the fifth call still fails, it falls back to CSeries and marks the result successful so
		/// the loop ends; five failures therefore give CSeries and true.
		/// </summary>
		private bool DetectDeviceUi(out DeviceUserInterface dui)
		{
			string action = _isSecuring ? "Install" : "Uninstall";

			int i = 0;
			DeviceManagerResult deviceManagerResult;
			do
			{
				deviceManagerResult = DeviceManager.GetDeviceUiClass(out dui);
				i += 1;
				if (i == 5)
				{
					if (!deviceManagerResult.Success)
					{
						_logger.Deployment.Log(Vendor.Hp, "[OxpdServiceRegistrant." + MethodName + "] " + HpDeviceSetupDetails.DeviceAddress + " UI Class not found, setting default.");
						dui = DeviceUserInterface.CSeries;
						deviceManagerResult.Success = true;
					}
					else if (!deviceManagerResult.Success)
					{
						LastError = action + " failed on " + HpDeviceSetupDetails.DeviceAddress + " because the device touchscreen size could not be determined.";
						Exception = deviceManagerResult.Exception;
						return false;
					}
				}

			} while (deviceManagerResult.Success == false);

			return true;
		}

		private void GenerateServerContextId(DeviceUserInterface dui)
		{
			#region Compose ServerContextId
			// serverContextId format: DeviceId_FirmVersion_EncodedPassword_DeviceIPAddress_CustomerId
			var deviceId = HpDeviceSetupDetails.DeviceId;
			var wjVersion = DetectWJVersion(dui);

			StringEncoder stringEncoder = new StringEncoder();
			string encodedAppPass = stringEncoder.EncodeString(Device.Password);

			// An unmapped UI class leaves the tag empty, which puts two underscores in a row, as
			// in id__encoded_address_customer.
			ServerContextId = deviceId + "_" + wjVersion + "_" + encodedAppPass + "_" + Device.Address + "_" + HpDeviceSetupDetails.CustomerId;
			#endregion
		}
	}
}
