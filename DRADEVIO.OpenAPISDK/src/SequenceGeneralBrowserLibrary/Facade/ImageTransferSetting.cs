/*
 * Holds where the device sends scanned images and converts it to and from the interface's transfer
 * protocol setting. Each subclass writes its own block, FtpConfiguration or WebDavConfiguration,
 * filled from the shared properties, with the protocol type as the enum's number in text. The
 * WebDAV subclass adds an SSL block. Parse reads back only its own block, and ToPortNo turns the
 * port text into a number.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>
    /// Where the device sends the scanned images: the server's address, port and directory and the account it signs
    /// in with. FtpImageTransferSetting and WebDavImageTransferSetting give the protocol.
    /// </summary>
    public abstract class ImageTransferSetting
    {
        public string Address { get; set; }
        public int PortNo { get; set; }
        public string Directory { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public bool UseProxy { get; set; }

        /// <summary>
        /// The interface's image transfer protocol setting of this setting.
        /// </summary>
        public abstract ImageTransferProtocolSetting ToImageTransferProtocolSetting();

        /// <summary>
        /// Takes the values of the interface's image transfer protocol setting.
        /// </summary>
        public abstract void Parse(ImageTransferProtocolSetting source);

        /// <summary>
        /// Empty or null text gives 0, so "" and null both map to port 0. Other text goes through
        /// int.Parse, so "21" gives 21 and "abc" throws FormatException.
        /// </summary>
        protected static int ToPortNo(string portNo)
        {
            return string.IsNullOrEmpty(portNo) ? 0 : int.Parse(portNo);
        }
    }

    /// <summary>
    /// The images go to an FTP server.
    /// </summary>
    public class FtpImageTransferSetting : ImageTransferSetting
    {
        public override ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            ImageTransferProtocolSetting target = new ImageTransferProtocolSetting();
            // The type is sent as the enum member's integer in decimal text, not as the member
            // name.
            target.Type = ((int)ScanTransferProtocolType.FTP).ToString();
            target.FtpConfiguration = new FtpConfiguration();
            target.FtpConfiguration.Address = Address;
            // PortNo is written as decimal text even when it is 0, so an unset port goes out as
            // "0" and Parse turns it back into 0.
            target.FtpConfiguration.PortNo = PortNo.ToString();
            target.FtpConfiguration.Folder = Directory;
            target.FtpConfiguration.User = UserName;
            target.FtpConfiguration.Password = UserPassword;
            target.FtpConfiguration.Proxy = OAPConvert.ONOFF(UseProxy);
            return target;
        }

        public override void Parse(ImageTransferProtocolSetting source)
        {
            if (source == null) { throw new ArgumentNullException("source"); }
            // When the FTP block is missing, nothing is read and every property keeps its current
            // value. A WebDAV block in the same source is ignored.
            if (source.FtpConfiguration != null)
            {
                Address = source.FtpConfiguration.Address;
                PortNo = ToPortNo(source.FtpConfiguration.PortNo);
                Directory = source.FtpConfiguration.Folder;
                UserName = source.FtpConfiguration.User;
                UserPassword = source.FtpConfiguration.Password;
                UseProxy = OAPConvert.ONOFF(source.FtpConfiguration.Proxy);
            }
        }
    }

    /// <summary>
    /// The images go to a WebDAV server, over SSL when UseSsl is set.
    /// </summary>
    public class WebDavImageTransferSetting : ImageTransferSetting
    {
        public bool UseSsl { get; set; }

        public override ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            ImageTransferProtocolSetting target = new ImageTransferProtocolSetting();
            target.Type = ((int)ScanTransferProtocolType.WEBDAV).ToString();
            target.WebDavConfiguration = new WebDavConfiguration();
            target.WebDavConfiguration.Address = Address;
            target.WebDavConfiguration.PortNo = PortNo.ToString();
            target.WebDavConfiguration.Folder = Directory;
            target.WebDavConfiguration.User = UserName;
            target.WebDavConfiguration.Password = UserPassword;
            target.WebDavConfiguration.Proxy = OAPConvert.ONOFF(UseProxy);
            // The SSL block is always created, so UseSsl is written whether it is true or false.
            target.WebDavConfiguration.WebDavSslSetting = new WebDavSslSetting();
            target.WebDavConfiguration.WebDavSslSetting.Enable = OAPConvert.ONOFF(UseSsl);
            return target;
        }

        public override void Parse(ImageTransferProtocolSetting source)
        {
            if (source == null) { throw new ArgumentNullException("source"); }
            // As in the FTP Parse, a missing WebDAV block leaves every property as it was, UseSsl
            // included.
            if (source.WebDavConfiguration != null)
            {
                Address = source.WebDavConfiguration.Address;
                PortNo = ToPortNo(source.WebDavConfiguration.PortNo);
                Directory = source.WebDavConfiguration.Folder;
                UserName = source.WebDavConfiguration.User;
                UserPassword = source.WebDavConfiguration.Password;
                UseProxy = OAPConvert.ONOFF(source.WebDavConfiguration.Proxy);
                // A missing SSL block counts as SSL off, and the && keeps ONOFF from reading
                // Enable on a null block.
                UseSsl = source.WebDavConfiguration.WebDavSslSetting != null && OAPConvert.ONOFF(source.WebDavConfiguration.WebDavSslSetting.Enable);
            }
        }
    }
}
