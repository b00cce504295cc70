/*
 * Appends "hpworkpath/" directly to the base URL with no separator, so the base needs a trailing
 * slash for the path to form.
 */
using Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.Auth.WebApi.Implementation
{
	public class HpWorkpathWebEnvironment : IHpWorkpathWebEnvironment
	{
		public string WebAddress { get; }

		public HpWorkpathWebEnvironment(IWebServiceEnvironment environmentService)
		{
			WebAddress = $"{environmentService.BaseUrl}hpworkpath/";
		}
	}
}
