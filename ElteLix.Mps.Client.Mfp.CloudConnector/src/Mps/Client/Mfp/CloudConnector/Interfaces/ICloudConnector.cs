/*
 * Declares a disposable connector with Start and Stop, plus one-method host callbacks that
 * announce changes to the theme, secure printer, device profile, settings and admin credentials,
 * and to device-code authorization.
 */
using System;
using Evritro.IdentityModel.Events;
// ReSharper disable CheckNamespace
namespace Mps.Client.Mfp.CloudConnector.Interfaces
{
    public interface ICloudConnector : IDisposable
    {
        void Start();

        void Stop();
    }

    public interface IThemeChangeWatcherServiceHost
    {
        void NotifyThemeChanged();
    }

    public interface ISecurePrinterChangeWatcherServiceHost
    {
        void NotifySecurePrinterChanged();
    }

    public interface IDeviceProfileChangeWatcherServiceHost
    {
        void NotifyDeviceProfileChanged();
    }
    public interface ISecureSettingsChangeWatcherServiceHost
    {
        void NotifySettingsChanged();
    }

    public interface IAdminCredentialChangeWatcherServiceHost
    {
        void NotifyAdminCredentialChanged();
    }

    public interface IDeviceCodeAuthorizationWatcherServiceHost
    {
        /// <summary>
        /// This is the only callback that carries data: the asset ID, the user code and the
        /// identity-model library's authorization result.
        /// </summary>
        void NotifyDeviceCodeAuthorization( string assetId, string userCode, DeviceCodeAuthorizationResult result );
    }
}
