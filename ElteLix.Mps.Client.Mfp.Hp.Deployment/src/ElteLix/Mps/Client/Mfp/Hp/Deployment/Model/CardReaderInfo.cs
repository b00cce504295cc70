/*
 * Holds a card reader's Vid and Pid, mapped to the lowercase JSON keys "vid" and "pid".
 */
using Newtonsoft.Json;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Model
{
	public class CardReaderInfo
	{
		[JsonProperty("vid")]
		public int Vid { get; set; }

		[JsonProperty("pid")]
		public int Pid { get; set; }
	}
}
