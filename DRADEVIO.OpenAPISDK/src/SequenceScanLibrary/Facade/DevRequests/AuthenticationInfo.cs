/*
 * Converts between the facade's authentication classes and the ReqAuthenticateNS message classes.
 * Each class has a To method that builds a new message from its properties, and a Parse method
 * that copies a message's fields back and throws ArgumentNullException on a null message. Most
 * fields are copied one for one, with only the names changed (SerialNumber to SerialNum,
 * FirmwareVersion to FwVersion). The card type is the one field that changes form: the message
 * holds it as a string, and this class holds it as an enum.
 */
using System;
using ReqAuthenticateNS = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// The authentication device (card reader) an authentication request came from.
    /// </summary>
    public class AuthenticationDeviceInfo
    {
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNumber { get; set; }
        public string FirmwareVersion { get; set; }
        public AuthenticationDeviceCardType CardType { get; set; }

        /// <summary>
        /// Builds a new message on each call, so later changes to this object do not reach a
        /// message that was already returned.
        /// </summary>
        public ReqAuthenticateNS.AuthenticationDevice ToAuthenticationDevice()
        {
            ReqAuthenticateNS.AuthenticationDevice device = new ReqAuthenticateNS.AuthenticationDevice();
            device.Product = Product;
            device.Manufacturer = Manufacturer;
            device.SerialNum = SerialNumber;
            device.FwVersion = FirmwareVersion;
            // Writes the enum's underlying integer in decimal, which is the form Parse reads back,
            // so any defined card type survives a round trip.
            device.CardType = ((int)CardType).ToString();
            return device;
        }

        public void Parse(ReqAuthenticateNS.AuthenticationDevice source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Product = source.Product;
            Manufacturer = source.Manufacturer;
            SerialNumber = source.SerialNum;
            FirmwareVersion = source.FwVersion;
            int cardType;
            // A card type string that is not an integer, such as "abc", or an integer that is not
            // one of the enum's defined values becomes Undefined. It does not throw, and it does
            // not become an unnamed enum value.
            CardType = Int32.TryParse(source.CardType, out cardType) && Enum.IsDefined(typeof(AuthenticationDeviceCardType), cardType)
                ? (AuthenticationDeviceCardType)cardType : AuthenticationDeviceCardType.Undefined;
        }
    }

    /// <summary>
    /// The attributes of the user that an authentication request carries.
    /// </summary>
    public class ExtUserAttributeInfo
    {
        public string EmployeeId { get; set; }
        public string UserName { get; set; }
        public string DivisionName { get; set; }
        public string CompanyName { get; set; }
        public string MailAddress { get; set; }
        public string PhoneNumber { get; set; }

        public ReqAuthenticateNS.ExtUserAttributeInfo ToExtUserAttributeInfo()
        {
            ReqAuthenticateNS.ExtUserAttributeInfo info = new ReqAuthenticateNS.ExtUserAttributeInfo();
            info.EmployeeId = EmployeeId;
            info.UserName = UserName;
            info.DivisionName = DivisionName;
            info.CompanyName = CompanyName;
            info.MailAddress = MailAddress;
            info.PhoneNumber = PhoneNumber;
            return info;
        }

        /// <summary>
        /// Parse overwrites every property, including with null, so values set before the call are
        /// not kept.
        /// </summary>
        public void Parse(ReqAuthenticateNS.ExtUserAttributeInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            EmployeeId = source.EmployeeId;
            UserName = source.UserName;
            DivisionName = source.DivisionName;
            CompanyName = source.CompanyName;
            MailAddress = source.MailAddress;
            PhoneNumber = source.PhoneNumber;
        }
    }
}
