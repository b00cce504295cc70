/*
 * Exposes the Device and ApplicationServer used for deployment, plus an Initialize step and an
 * initialization flag.
 */
using ElteLix.Mfp.Utils.Oxpd.Implementation;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface
{
	public interface IDeploymentSettings
	{
		Device Device { get; set; }
		ApplicationServer ApplicationServer { get; set; }
		bool Initialized { get; set; }

		void Initialize();
	}
}
