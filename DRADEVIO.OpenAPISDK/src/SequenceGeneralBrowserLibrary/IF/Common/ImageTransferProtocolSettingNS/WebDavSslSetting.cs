/*
 * Wraps a single string Enable value with copy and comparison support.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    public class WebDavSslSetting
    {
        private string m_Enable;

        public WebDavSslSetting()
        {
        }

        public WebDavSslSetting Clone()
        {
            WebDavSslSetting result = new WebDavSslSetting();
            result.Enable = m_Enable;
            return result;
        }

        /// <summary>
        /// True when both Enable values are null or both are ordinally equal strings. A null
        /// argument, or a null value on only one side, gives false.
        /// </summary>
        public bool Equals(WebDavSslSetting obj)
        {
            if (null == obj)
            {
                return false;
            }

            if (null == m_Enable && null != obj.Enable || null != m_Enable && null == obj.Enable)
            {
                return false;
            }
            if (null != m_Enable && null != obj.Enable)
            {
                if (!obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
            }
            return true;
        }

        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }
}
