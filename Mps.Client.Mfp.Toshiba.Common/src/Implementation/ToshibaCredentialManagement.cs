/*
 * Finds an admin username and password that a Toshiba device accepts. It tries the credential
 * passed in first. If that fails, it reads the stored credentials for the customer and device from
 * global settings and tests them in turn. It stops at the first pair that works and records that
 * pair's set as the preferred credential. Each test opens a session to the device's IP address and
 * reads the serial number, and any exception counts as a rejection.
 */
using mps.client.mfp.deployment.common.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Toshiba.Common.Interfaces;
using System;
using Toshiba.Sdk.Interfaces;

namespace Mps.Client.Mfp.Toshiba.Common.Implementation
{
    public class ToshibaCredentialManagement : IToshibaCredentialManagement
    {
        private readonly ILogProvider _logger;
        private readonly IGlobalSettingsClient _globalSettingsClient;
        private readonly IToshibaSdkService _toshibaSdkService;

        public ToshibaCredentialManagement(
            ILogProvider logger,
            IGlobalSettingsClient globalSettingsClient,
            IToshibaSdkService toshibaSdkService
        )

        {
            _logger = logger;
            _globalSettingsClient = globalSettingsClient;
            _toshibaSdkService = toshibaSdkService;
        }
        /// <summary>
        /// Returns true once a pair is accepted, with the out parameters holding that pair. On
        /// false, they hold the last pair tried, which is the input pair when no stored credentials
        /// exist.
        /// </summary>
        public bool IdentifyValidAdminCredentialAsync(out string password, out string username, ToshibaCredentials toshibaCredentials)
        {
            _logger.Deployment.LogVerbose(Vendor.Toshiba, "[ToshibaCredentialManagement.IdentifyValidAdminCredentialAsync] called.");
            var result = false;
            password = toshibaCredentials.Password;
            username = toshibaCredentials.Username;
            if (ValidateCredentials(toshibaCredentials.Username, toshibaCredentials.Password, toshibaCredentials.DeviceIpAddress))
            {
                _logger.Deployment.LogVerbose(Vendor.Toshiba, "[ToshibaCredentialManagement.IdentifyValidAdminCredentialAsync] preferred admin credential is valid.");
                result = true;
            }
            else
            {
                // The outer key names a stored credential set and is the value saved as preferred.
                // The inner key is the username, mapped to a list of passwords.
                var deviceCredentials = _globalSettingsClient.GetDeviceCredentials(toshibaCredentials.CustomerId, toshibaCredentials.DeviceId, Vendor.Toshiba.ToString());
                foreach (var cred in deviceCredentials)
                {
                    foreach (var c in cred.Value)
                    {
                        // Only the first password in each list is tried. The out values are
                        // overwritten on every attempt, before validation.
                        password = c.Value[0];
                        username = c.Key;
                        if (ValidateCredentials(username, password, toshibaCredentials.DeviceIpAddress))
                        {
                            _logger.Deployment.LogVerbose(Vendor.Toshiba, "[ToshibaCredentialManagement.IdentifyValidAdminCredentialAsync] new credential identified. Updating preferred credential.");
                            // Records the matching set's outer key as preferred for this customer
                            // and device, then returns without testing the remaining entries.
                            _globalSettingsClient.SetPreferredDeviceCredential(toshibaCredentials.CustomerId, toshibaCredentials.DeviceId, cred.Key.ToString());
                            result = true;
                            return result;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// A pair counts as valid when the serial-number read throws nothing. OpenSession sits
        /// outside the try, so its exceptions go to the caller rather than returning false.
        /// </summary>
        private bool ValidateCredentials(string username, string password, string deviceIpAddress)
        {
            _toshibaSdkService.OpenSession(deviceIpAddress);
            try
            {
                _toshibaSdkService.GetSerialNumber(username, password);
                return true;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.Toshiba, ex, $"[ToshibaCredentialManagement.ValidateCredentials] Exception: {ex.Message}");
                return false;
            }
        }
    }
}
