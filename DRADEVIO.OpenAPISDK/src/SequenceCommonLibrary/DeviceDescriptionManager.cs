/*
 * Fetches a device's XML description over HTTP and turns it into a DeviceDescription. Problems
 * come back as a failed ResultStatus instead of an exception. GetDeviceDescription first checks
 * its inputs. It then builds the URL from the static DescriptionUrlFormat and the setting's IP
 * address, applies the static Timeout and an optional proxy, and deserializes the UTF-8 body. Both
 * static properties are shared by every instance, so DescriptionUrlFormat must be set before the
 * first call. UdnToMacAddress, which stands apart, formats the trailing hex digits of a UDN as a
 * colon-separated MAC address.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
    /// <summary>
    /// Reads the device description (an XML document the device serves over HTTP) of one device.
    /// </summary>
    public class DeviceDescriptionManager
    {
        /// <summary>
        /// Location of the description on the device, "{0}" standing for its IP address. The device
        /// documentation fixes it; the host sets it before descriptions are used.
        /// </summary>
        public static string DescriptionUrlFormat { get; set; }

        /// <summary>
        /// Milliseconds, as HttpWebRequest.Timeout takes them; the default 5000 is five seconds,
        /// and a change affects every instance.
        /// </summary>
        public static int Timeout { get; set; } = 5000;

        /// <summary>
        /// deviceDescription is overwritten only on success; on any failure it keeps what the
        /// caller passed in. Code "1" means a setting is missing and "2" means the request or
        /// parsing threw.
        /// </summary>
        public ResultStatus GetDeviceDescription(DeviceDescriptionSetting setting, ref DeviceDescription deviceDescription)
        {
            if (setting == null || string.IsNullOrEmpty(setting.IPAddress))
            {
                return Failure("1", "DeviceDescriptionSetting.IPAddress is not set.");
            }
            if (string.IsNullOrEmpty(DescriptionUrlFormat))
            {
                return Failure("1", "DeviceDescriptionManager.DescriptionUrlFormat is not set.");
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(DescriptionUrlFormat, setting.IPAddress));
                request.Timeout = Timeout;
                // The proxy is used only when it is enabled and has an address; credentials are
                // optional.
                if (setting.ProxySetting != null && setting.ProxySetting.Enable && setting.ProxySetting.ProxyAddress != null)
                {
                    WebProxy proxy = new WebProxy(setting.ProxySetting.ProxyAddress);
                    if (setting.ProxySetting.Credentials != null)
                    {
                        proxy.Credentials = setting.ProxySetting.Credentials;
                    }
                    request.Proxy = proxy;
                }
                else
                {
                    // A null Proxy makes HttpWebRequest connect directly instead of using the
                    // system default proxy.
                    request.Proxy = null;
                }
                // A non-success HTTP status makes GetResponse throw a WebException, which the
                // catch below turns into code "2".
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    deviceDescription = new DeviceDescription().XmlDeserialize(reader.ReadToEnd());
                }
                return new ResultStatus { ResultStatusInfo = ((int)ResultStatusInfo.SUCCESS).ToString() };
            }
            catch (Exception ex)
            {
                return Failure("2", ex.Message);
            }
        }

        /// <summary>
        /// "uuid:xxxxxxxx-xxxx-xxxx-xxxx-001122334455" -> "00:11:22:33:44:55" (the last 12 hex digits).
        /// </summary>
        public string UdnToMacAddress(string udn)
        {
            if (udn == null)
            {
                return null;
            }
            StringBuilder hex = new StringBuilder();
            foreach (char c in udn)
            {
                // Every hex character in the string is kept, including the 'd' of the "uuid:"
                // prefix. This does no harm, because only the last 12 are used.
                if (Uri.IsHexDigit(c))
                {
                    hex.Append(c);
                }
            }
            // A UDN with fewer than 12 hex digits in total gives null rather than a partial
            // address.
            if (hex.Length < 12)
            {
                return null;
            }
            // For "uuid:...-001122334455" the last 12 digits are "001122334455", upper-cased so
            // "aabb..." becomes "AABB...".
            string mac = hex.ToString(hex.Length - 12, 12).ToUpperInvariant();
            StringBuilder sb = new StringBuilder();
            // i takes the values 0, 2, ..., 10, giving six pairs; a colon goes before every pair
            // but the first.
            for (int i = 0; i < 12; i += 2)
            {
                if (i > 0)
                {
                    sb.Append(':');
                }
                sb.Append(mac, i, 2);
            }
            return sb.ToString();
        }

        private static ResultStatus Failure(string code, string description)
        {
            return new ResultStatus
            {
                ResultStatusInfo = ((int)ResultStatusInfo.FAILURE).ToString(),
                ErrorInfo = new ErrorInfo { Code = code, Description = description }
            };
        }
    }
}
