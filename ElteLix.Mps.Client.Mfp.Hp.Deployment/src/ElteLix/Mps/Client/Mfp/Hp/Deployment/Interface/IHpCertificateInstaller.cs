/*
 * Installs or removes device certificates, either a single one by thumbprint or the required set,
 * with each call reporting its outcome as a DeviceManagerResult.
 */
using System.Xml.Serialization;
using ElteLix.Mps.Client.Mfp.Interfaces;
using OXPd.Helpers;
using ElteLix.Mfp.Utils.Oxpd.Implementation;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	public interface IHpCertificateInstaller
	{
		DeviceManagerResult InstallCertificate(string thumbprint);
		DeviceManagerResult InstallRequiredCertificates();
		DeviceManagerResult UninstallCertificate(string thumbprint);
		DeviceManagerResult UninstallRequiredCertificates();
	}
}
