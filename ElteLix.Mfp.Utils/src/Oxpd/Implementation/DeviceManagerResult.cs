/*
 * Outcome of a device call; Error starts empty, Exception may be null.
 */
using System;

namespace ElteLix.Mfp.Utils.Oxpd.Implementation
{
	public class DeviceManagerResult
	{
		public bool Success { get; set; }

		public string Error { get; set; } = string.Empty;

		public Exception Exception { get; set; }
	}
}
