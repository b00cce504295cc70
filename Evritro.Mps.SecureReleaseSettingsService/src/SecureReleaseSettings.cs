using System;
using System.Collections.Generic;

namespace Evritro.Mps.SecureReleaseSettingsService
{
    /// <summary>
    /// Both lifetimes are nullable, so either bound may be left unset. Nothing in this type checks
    /// that the minimum is not greater than the maximum.
    /// </summary>
    public class SecureReleaseSettings : CustomerSecureReleaseSettings
    {
        /// <summary>
        /// Print job lifetime minimum - Minimum time to keep a print job
        /// </summary>
        public TimeSpan? JobLifetimeMin { get; set; }

        /// <summary>
        /// Print job lifetime maximum - Maximum time to keep a print job
        /// </summary>
        public TimeSpan? JobLifetimeMax { get; set; }
    }

    /// <summary>
    /// LogoBase64 and Template are plain strings, and no format or size check happens in this type.
    /// </summary>
    public class QrCodeSettings
    {
        public LabelOrientation LabelOrientation { get; set; }

        /// <summary>
        /// Logo to be added as an image in the center of the qrcode - it has to be a base64 encoded string of a png image. The maximum size is 260px by 260px and larger images will be automatically resized. It is recommended to save the file as small as possible.
        /// </summary>
        public string LogoBase64 { get; set; }

        /// <summary>
        /// Gets or sets the template which is used for the qr code that is displayed to the end-user. You can use your own template here, containing the following tags that will get replaced at runtime:\n{name} for the name of the printer.\n{url} for the url to connect to the printer\n{guid} will be replaced with the guid of the printer\n
        /// </summary>
        public string Template { get; set; }
    }

    /// <summary>
    /// Theme holds one string, and multiple keys are packed into it separated by commas.
    /// </summary>
    public class ThemeSetting
    {
        /// <summary>
        /// Key which holds the theme information.Multiple keys are delimited by a coma
        /// </summary> 
        public string Theme { get; set; }
    }

    /// <summary>
    /// Information about a login to an authentication or authorization server.
    /// </summary>
    public class LoginSettings
    {
        /// <summary>
        /// Gets or sets the log out after number of attempts
        /// </summary>
        public int LogoutAfterNumberOfAttempts { get; set; }
        /// <summary>
        /// Gets or sets the log out after minutes
        /// </summary>
        public int LogoutAfterMinutes { get; set; }
        /// <summary>
        /// Gets or sets the allowed email domains.
        /// </summary>
        public List<string> AllowedEmailDomains { get; set; }
    }

    /// <summary>
    /// Represents additional options for deployment settings.
    /// </summary>
    public class AdditionalOptions
    {
        /// <summary>
        /// Gets or sets the release options.
        /// </summary>
        public ReleaseOptions ReleaseOptions { get; set; }

        /// <summary>
        /// Gets or sets the login option for the device.
        /// </summary>
        public DeviceLoginOption DeviceLoginOption { get; set; }
    }

    /// <summary>
    /// Represents the settings for the IMFP deployment.
    /// </summary>
    public class IMFPDeploymentSettings
    {
        /// <summary>
        /// Gets or sets the card reader supported by the IMFP deployment.
        /// </summary>
        public CardReaderSupported CardReaderSupported { get; set; }

        /// <summary>
        /// Gets or sets the home screen button settings for the IMFP deployment.
        /// </summary>
        public HomeScreenButton HomeScreenButton { get; set; }

        /// <summary>
        /// Gets or sets the local device service host name for the IMFP deployment.
        /// </summary>
        public string LocalDeviceServiceHostName { get; set; }
    }

    /// <summary>
    /// Code shared by IMFPSettings and MobilePrintSettings
    /// </summary>
    public class BaseIMFPSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether pull print is enabled.
        /// </summary>
        public bool? EnablePullPrint { get; set; }

        /// <summary>
        /// Limits print jobs to IPPS or SPOOLER_10
        /// </summary>
        public bool? SecureOnlyPrint { get; set; }
        
        /// <summary>
        /// Gets or sets the supported cards for MFP24.
        /// </summary>
        public string Mfp24SupportedCards { get; set; }

        /// <summary>
        /// Gets or sets the MFP24 card decode configuration overrides. When assigned to device, or device group it will override similarly configured cards configured globally.
        /// </summary>
        public Mfp24CardDecodeConfig[] Mfp24CardDecodeConfigOverrides { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to display the job owner.
        /// </summary>
        public bool? DisplayJobOwner { get; set; }

        /// <summary>
        /// Gets or sets the job request limit.
        /// </summary>
        public int JobRequestLimit { get; set; }

        /// <summary>
        /// Gets or sets the network timeout in milliseconds for jobs.
        /// </summary>
        public int NetworkTimeout { get; set; }

        /// <summary>
        /// When the device idle timeout has elapsed, the device screen returns to the Release and NTWN screen that was first loaded when the device started, rather than the most recent screen visited by the user.
        /// </summary>
        public bool? AuthToHome { get; set; }

        /// <summary>
        /// Gets or sets the touchless print settings.
        /// </summary>
        public TouchlessPrintSettings TouchlessPrintSettings { get; set; }

        /// <summary>
        /// Gets or sets the profiling settings.
        /// </summary>
        public ProfilingSettings ProfilingSettings { get; set; }

        /// <summary>
        /// When the MFP is started or waking from sleep it may take a short time for the card reader to initialize and be ready to scan cards. When this setting is enabled if registration of the card reader fails, Evritro Controller will retry the registration until successful.
        /// </summary>
        public bool? PollRetryCardReaderRegistration { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Evritro Home enables document review.
        /// </summary>
        public bool? EvritroHomeIsReviewDocuments { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to bypass the walkup screen.
        /// </summary>
        public bool? BypassWalkupScreen { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning is enabled.
        /// </summary>
        public bool? ScanToEnabled { get; set; }

        /// <summary>
        /// When determining learned settings in Evritro Central, will use 2451 Common EC setting
        /// </summary>
        public bool Mfp24CardTypeMissingErrorCorrection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether HP callback log out should be disabled.
        /// </summary>
        public bool? HpCallbackLogoutDisabled { get; set; }

        /// <summary>
        /// Controls whether the auth workflow definition is enabled in settings. 
        /// When this boolean flag is set to null, it means the condition should not be applied. 
        /// When set to true, the auth workflow definition feature is enabled in settings.
        /// When set to false, the auth workflow definition feature is disabled in settings.
        /// </summary>
        public bool? AuthWorkflowDefinitionInSettingsEnabled { get; set; }
    }

    /// <summary>
    /// Adds the button visibility and scan destination settings on top of the shared
    /// BaseIMFPSettings. The two Hide flags are non-nullable, so they default to false.
    /// </summary>
    public class IMFPSettings : BaseIMFPSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether the print and retain button should be hidden.
        /// </summary>
        public bool HidePrintAndRetainButton { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the print options button should be hidden.
        /// </summary>
        public bool HidePrintOptionsButton { get; set; }

        /// <summary>
        /// Gets or sets the access to device's native functions.
        /// </summary>
        public AccessToMoreDeviceFunction AccessToMoreDeviceFunction { get; set; }

        /// <summary>
        /// Gets or sets the settings for scan to email functionality.
        /// </summary>
        public ScanToEmailSettings ScanToEmailSettings { get; set; }

        /// <summary>
        /// Gets or sets the settings for scan to fax functionality.
        /// </summary>
        public ScanToFaxSettings ScanToFaxSettings { get; set; }

        /// <summary>
        /// Gets or sets the settings for scan to Office 365 functionality.
        /// </summary>
        public ScanToOffice365Settings ScanToOffice365Settings { get; set; }

        /// <summary>
        /// Gets or sets the settings for scan to network folder functionality.
        /// </summary>
        public ScanToNetworkFolderSettings ScanToNetworkFolderSettings { get; set; }

        /// <summary>
        /// Gets or sets the default scan options.
        /// </summary>
        public ScanDefaultOptions ScanDefaultOptions { get; set; }
    }

    /// <summary>
    /// Vid and Pid are kept as strings, and Version is nullable, so it can be left unset.
    /// </summary>
    public class CardReaderSupported
    {
        /// <summary>
        /// Gets or sets the vendor id of the supported card reader for the IMFP deployment.
        /// </summary>
        public string Vid { get; set; }

        /// <summary>
        /// Gets or sets the product id of the supported card reader for the IMFP deployment.
        /// </summary>
        public string Pid { get; set; }

        /// <summary>
        /// Gets or sets the version of the supported card reader for the IMFP deployment.
        /// </summary>
        public int? Version { get; set; }
    }

    public class HomeScreenButton
    {
        /// <summary>
        /// Gets or sets the name of the home screen button for the IMFP deployment.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description of the home screen button for the IMFP deployment.
        /// </summary>
        public string Description { get; set; }
    }

    /// <summary>
    /// PinCodeLength and PinCodeCharSet are marked Obsolete, so any code that uses them gets a
    /// compiler warning. PinCodeEnabled is not marked.
    /// </summary>
    public class PinCodeSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether pin code is enabled.
        /// </summary>
        public bool PinCodeEnabled { get; set; }

        /// <summary>
        /// Gets or sets the length of the pin code.
        /// </summary>
        [Obsolete("Use identity-api to manage pin/pass code settings 'http://identity.example/{customer-id}/api/identity-options/pass-code-options'")]
        public int PinCodeLength { get; set; }

        /// <summary>
        /// Gets or sets the character set of the pin code.
        /// </summary>
        [Obsolete("Use identity-api to manage pin/pass code settings 'http://identity.example/{customer-id}/api/identity-options/pass-code-options'")]
        public PinCodeCharSet PinCodeCharSet { get; set; }
    }

    /// <summary>
    /// TouchlessPrintEnabled can be null, while the delay is a plain int that defaults to 0.
    /// </summary>
    public class TouchlessPrintSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether touchless printing is enabled.
        /// </summary>
        public bool? TouchlessPrintEnabled { get; set; }

        /// <summary>
        /// Gets or sets the delay in seconds for touchless printing.
        /// </summary>
        public int TouchlessPrintUIDelaySeconds { get; set; }
    }

    /// <summary>
    /// ProfilingAssetIDs is null until it is assigned. The 1000 count limit is not enforced in this
    /// type.
    /// </summary>
    public class ProfilingSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether profiling is enabled. 
        /// </summary>
        public bool? ProfilingEnabled { get; set; }

        /// <summary>
        /// Static profiles are enabled by adding asset id's as a list. Count cannot exceed 1000.
        /// </summary>
        public List<Guid> ProfilingAssetIDs { get; set; }

        /// <summary>
        /// Expiration date and time for profiles which should stay enabled. Format: MM-dd-yyy HH:mm:ss where the time part is optional. This value is also used for the dynamic profiles. When not defined, profile always stays enabled.
        /// </summary>
        public string ProfilingExpirationDateTime { get; set; }
    }

    /// <summary>
    /// Both members are non-nullable, so a new instance is disabled with a lifetime of 0 seconds.
    /// </summary>
    public class GuestPrintSettings
    {
        /// <summary>
        /// Guest Print enabled
        /// </summary>
        public bool GuestPrintEnabled { get; set; }

        /// <summary>
        /// Number of seconds before Guest Print expires
        /// </summary>
        public int GuestPrintLifeTimeInSeconds { get; set; }
    }

    /// <summary>
    /// SmtpPort, MaximumFileSize and the nullable bools can be null. ScanToEmailEnabled and
    /// Office365EmailEnabled always have a value and default to false.
    /// </summary>
    public class ScanToEmailSettings
    {
        /// <summary>
        /// Gets or sets the SMTP server address.
        /// </summary>
        public string SmtpServer { get; set; }

        /// <summary>
        /// Gets or sets the SMTP port number.
        /// </summary>
        public int? SmtpPort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether SSL/TLS is enabled for SMTP communication.
        /// </summary>
        public bool? EnableSslTls { get; set; }

        /// <summary>
        /// Gets or sets the SMTP username.
        /// </summary>
        public string SmtpUsername { get; set; }

        /// <summary>
        /// Gets or sets the sender email address.
        /// </summary>
        public string FromAddress { get; set; }

        /// <summary>
        /// Gets or sets the encrypted SMTP password.
        /// </summary>
        public string EncryptedSmtpPassword { get; set; }

        /// <summary>
        /// Gets or sets the maximum allowed file size in megabytes.
        /// </summary>
        public int? MaximumFileSize { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether the email's 'To' is user-editable.
        /// </summary>
        public bool? IsToEmailEditable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning to email is enabled.
        /// </summary>
        public bool ScanToEmailEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Office 365 email is enabled.
        /// </summary>
        public bool Office365EmailEnabled { get; set; }
        
        /// <summary>
        /// Enables the email footer function based on the value of 'Use From Account Sign in Email'. If true the email footer is always enabled. If false the email footer is disabled when 'From Account Sign in Email' is used. 
        /// </summary>
        public bool? FromAddressConfigurationEnabled { get; set; }
    }

    /// <summary>
    /// Has the same SMTP fields as ScanToEmailSettings, plus fax routing fields.
    /// UseSameSettingsAsScanToEmail is nullable, so it can be left unset.
    /// </summary>
    public class ScanToFaxSettings
    {
        /// <summary>
        /// Gets or sets the SMTP server address.
        /// </summary>
        public string SmtpServer { get; set; }

        /// <summary>
        /// Gets or sets the SMTP port number.
        /// </summary>
        public int? SmtpPort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether SSL/TLS is enabled for SMTP communication.
        /// </summary>
        public bool? EnableSslTls { get; set; }

        /// <summary>
        /// Gets or sets the SMTP username.
        /// </summary>
        public string SmtpUsername { get; set; }

        /// <summary>
        /// Gets or sets the encrypted SMTP password.
        /// </summary>
        public string EncryptedSmtpPassword { get; set; }

        /// <summary>
        /// Gets or sets the maximum allowed file size in megabytes.
        /// </summary>
        public int? MaximumFileSize { get; set; }

        /// <summary>
        /// Settings that can be configured in tenant setting to allow companies to sue this fax gateway.
        /// </summary>
        public EmailToFaxGatewayOptions EmailToFaxGatewayOptions { get; set; }

        /// <summary>
        /// Enable scanning from fax to email
        /// </summary>
        public bool? ScanToFaxEnabled { get; set; }

        /// <summary>
        /// Defines if the scan to fax settings should be the same as the email settings
        /// </summary>
        public bool? UseSameSettingsAsScanToEmail { get; set; }

        /// <summary>
        /// The domain of the fax server
        /// </summary>
        public string CompanyDomain { get; set; }
        
        /// <summary>
        /// Gets or sets the dedicated fax email address for sending faxes to a given domain. When this setting is set (typically set at the device, or device group scope), faxes are sent to this "Dedicated fax email address" rather than the address entered by the user as to the recipient of the fax. Example: if the Dedicated fax email address is set to "myfaxdomain.com", and the user types in 123-345-1234 as the recipient of the fax, the fax will be sent to "+11233451234@myfaxdomain.com". (the Company domain is not used.) If no domain is listed (i.e. "Dedicated fax email address" is set to "myfaxdomain", the "Company domain" will be used. Example: with Company Domain = fax.mycompany.com and Dedicated fax email address = mydomain, if the user types in 123-345-1234 as the recipient, the the fax is sent to "+11233451234@mydomain.fax.mycompany.com".
        /// </summary>
        public string DedicatedFaxEmailAddress { get; set; }
    }

    /// <summary>
    /// ScanToOneDriveEnabled and ScanToSharePointEnabled are non-nullable and default to false.
    /// </summary>
    public class ScanToOffice365Settings
    {
        /// <summary>
        /// Gets or sets the tenant ID for Office 365 integration.
        /// </summary>
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets the client ID for Office 365 integration.
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the encrypted client secret for Office 365 integration.
        /// </summary>
        public string EncryptedClientSecret { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning to OneDrive is enabled.
        /// </summary>
        public bool ScanToOneDriveEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning to SharePoint is enabled.
        /// </summary>
        public bool ScanToSharePointEnabled { get; set; }
    }

    /// <summary>
    /// The enabled flag is nullable. The credentials are stored in their encrypted form, as the
    /// property names show.
    /// </summary>
    public class ScanToNetworkFolderSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether scanning to a network folder is enabled.
        /// </summary>
        public bool? ScanToNetworkFolderEnabled { get; set; }

        /// <summary>
        /// Gets or sets the encrypted username for accessing the network folder.
        /// </summary>
        public string EncryptedUserName { get; set; }

        /// <summary>
        /// Gets or sets the encrypted password for accessing the network folder.
        /// </summary>
        public string EncryptedPassword { get; set; }

        /// <summary>
        /// Gets or sets the network folder path.
        /// </summary>
        public string NetworkPath { get; set; }
    }

    /// <summary>
    /// A new instance starts with FileType "Pdf" and PaperSize "A4". The enum properties start at
    /// their zero value, because no initializer sets them.
    /// </summary>
    public class ScanDefaultOptions
    {
        /// <summary>
        /// Gets or sets the default scan color mode.
        /// </summary>
        public ScanColorMode ColorMode { get; set; }
        
        /// <summary>
        /// Gets or sets the default scan file type.
        /// </summary>
        public string FileType { get; set; } = "Pdf";
        
        /// <summary>
        /// Gets or sets the default scan paper size.
        /// </summary>
        public string PaperSize { get; set; } = "A4";
        
        /// <summary>
        /// Gets or sets default scan quality.
        /// </summary>
        public ScanQuality Quality { get; set; }
        
        /// <summary>
        /// Gets or sets default scan orientation.
        /// </summary>
        public ScanOrientation Orientation { get; set; }

        /// <summary>
        /// Gets or sets the default scan sides.
        /// </summary>
        public ScanSides ScanSides { get; set; }
    }

    /// <summary>
    /// All numeric fields default to 0 and all flags to false. No range checks happen in this type.
    /// </summary>
    public class Mfp24CardDecodeConfig
    {
        /// <summary>
        /// Gets or sets the card value.
        /// </summary>
        public string CardValue { get; set; }
        /// <summary>
        /// Gets or sets the number of data bits.
        /// </summary>
        public int NumDataBits { get; set; }

        /// <summary>
        /// Gets or sets the leading parity.
        /// </summary>
        public int LeadingParity { get; set; }

        /// <summary>
        /// Gets or sets the trailing parity.
        /// </summary>
        public int TrailingParity { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to send FAC.
        /// </summary>
        public bool SendFAC { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether FAC is in hexadecimal format.
        /// </summary>
        public bool FACHex { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to send ID.
        /// </summary>
        public bool SendID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ID is in hexadecimal format.
        /// </summary>
        public bool IdHex { get; set; }

        /// <summary>
        /// Gets or sets the number of ID bits.
        /// </summary>
        public int IDBits { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the FAC ID is fixed.
        /// </summary>
        public bool FixedFAC_ID { get; set; }

        /// <summary>
        /// Gets or sets the number of FAC digits.
        /// </summary>
        public int FACDigits { get; set; }

        /// <summary>
        /// Gets or sets the number of ID digits.
        /// </summary>
        public int IDDigits { get; set; }

        /// <summary>
        /// Gets or sets the card size.
        /// </summary>
        public int CardSize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the card size is read-only.
        /// </summary>
        public bool RdOnlyCardSize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Wiegand is inverted.
        /// </summary>
        public bool InvertWeigand { get; set; }

        /// <summary>
        /// Gets or sets the delimiter for FAC ID.
        /// </summary>
        public string FAC_ID_Delim { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the bit math is 64-bit.
        /// </summary>
        public bool BitMath_64 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Wiegand bytes are reversed.
        /// </summary>
        public bool ReverseWeigandBytes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Wiegand bits are reversed.
        /// </summary>
        public bool ReverseWeigandBits { get; set; }
    }

    /// <summary>
    /// Represents which Release Method Settings are enabled/disabled.
    /// A Release Method is a function to authenticate a user at the printer
    /// to begin a job release
    /// </summary>
    public struct ReleaseMethodSettings
    {
        /// <summary>
        /// Determines if the Release Method for MobileRelease is enabled.
        /// </summary>
        public bool MobileReleaseEnabled { get; set; }

        /// <summary>
        /// Determines if the Release Method for ProximityCard is enabled.
        /// </summary>
        public bool ProximityCardEnabled { get; set; }


        /// <summary>
        /// Determines if the Release Method for Username and Password is enabled.
        /// </summary>
        public bool UsernameAndPasswordEnabled { get; set; }

        /// <summary>
        /// Determines if the Release Method for EvritroPrint is enabled.
        /// </summary>
        public bool SR25Enabled { get; set; }

        /// <summary>
        /// Determines if the Release Method for QrSignIn is enabled.
        /// </summary>
        public bool QrSignInEnabled { get; set; }

        /// <summary>
        /// True when at least one of the five release methods is enabled, and false for a default
        /// struct where every flag is false. The member is readonly, so calling it on a readonly
        /// field or an in parameter does not make a defensive copy.
        /// </summary>
        public readonly bool IsAnyEnabled =>
            MobileReleaseEnabled ||
            ProximityCardEnabled ||
            UsernameAndPasswordEnabled ||
            SR25Enabled||
            QrSignInEnabled;

        /// <summary>
        /// Each property is true only when every bit of that flag is present in releaseType,
        /// because that is how HasFlag works. For example, MobileRelease | ProximityCard gives
        /// MobileReleaseEnabled and ProximityCardEnabled true and the rest false. The conversion is
        /// implicit, so a ReleaseType can be passed wherever ReleaseMethodSettings is expected.
        /// </summary>
        public static implicit operator ReleaseMethodSettings(ReleaseType releaseType) =>
            new ReleaseMethodSettings
            {
                MobileReleaseEnabled = releaseType.HasFlag(ReleaseType.MobileRelease),
                ProximityCardEnabled = releaseType.HasFlag(ReleaseType.ProximityCard),
                UsernameAndPasswordEnabled = releaseType.HasFlag(ReleaseType.UsernameAndPassword),
                SR25Enabled = releaseType.HasFlag(ReleaseType.SR25),
            };

        /// <summary>
        /// Builds a flag value from the booleans. Because the conversion is implicit,
        /// ReleaseMethodSettings can be assigned straight to a ReleaseType.
        /// </summary>
        public static implicit operator ReleaseType(ReleaseMethodSettings releaseMethodSettings)
        {
            // The result starts from Unknown and each enabled method ORs in its flag. When no
            // mapped method is enabled, the returned value is Unknown itself.
            var typeReleaseType = ReleaseType.Unknown;
            // The checks only add bits and never clear them, so their order does not change the
            // result.
            if (releaseMethodSettings.MobileReleaseEnabled) typeReleaseType |= ReleaseType.MobileRelease;
            if (releaseMethodSettings.ProximityCardEnabled) typeReleaseType |= ReleaseType.ProximityCard;
            if (releaseMethodSettings.UsernameAndPasswordEnabled) typeReleaseType |= ReleaseType.UsernameAndPassword;
            if (releaseMethodSettings.SR25Enabled) typeReleaseType |= ReleaseType.SR25;
            
            return typeReleaseType;
        }
    }

    /// <summary>
    /// Being a record, two requests with the same property values compare equal. Every scalar is
    /// nullable, so a request can leave any setting null to stand for "not supplied". Nested
    /// requests stay null unless they are set.
    /// </summary>
    public record UpdateDeviceProfileRequest : BaseUpdateRequest
    {
        /// <summary>
        /// Gets or sets the name of the device profile.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description of the device profile.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the job request limit.
        /// </summary>
        public int? JobRequestLimit { get; set; }

        /// <summary>
        /// Gets or sets the network timeout.
        /// </summary>
        public int? NetworkTimeout { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether card registration is disabled.
        /// </summary>
        public bool? CardRegistrationDisabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the print and retain button is hidden.
        /// </summary>
        public bool? HidePrintAndRetainButton { get; set; }

        /// <summary>
        /// Gets or sets the access to more device functions.
        /// </summary>
        public AccessToMoreDeviceFunction? AccessToMoreDeviceFunction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the print options button is hidden.
        /// </summary>
        public bool? HidePrintOptionsButton { get; set; }

        /// <summary>
        /// Gets or sets the log on experience.
        /// </summary>
        public LogOnExperience? LogOnExperience { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether cloud release is disabled.
        /// </summary>
        public bool? CloudReleaseDisabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether guest print is disabled.
        /// </summary>
        public bool? GuestPrintDisabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether offline print is disabled.
        /// </summary>
        public bool? OfflinePrintDisabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning is enabled.
        /// </summary>
        public bool? ScanToEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning to OneDrive is enabled.
        /// </summary>
        public bool? ScanToOneDriveEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning to SharePoint is enabled.
        /// </summary>
        public bool? ScanToSharePointEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning to email is enabled.
        /// </summary>
        public bool? ScanToEmailEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning to fax is enabled.
        /// </summary>
        public bool? ScanToFaxEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether scanning to network folder is enabled.
        /// </summary>
        public bool? ScanToNetworkFolderEnabled { get; set; }

        /// <summary>
        /// Gets or sets the default scan options.
        /// </summary>
        public UpdateScanDefaultRequest ScanDefault { get; set; }

        /// <summary>
        /// Gets or sets the scan to email settings.
        /// </summary>
        public UpdateScanToEmailRequest ScanToEmail { get; set; }

        /// <summary>
        /// Gets or sets the scan to fax settings.
        /// </summary>
        public UpdateScanToFaxRequest ScanToFax { get; set; }

        /// <summary>
        /// Gets or sets the scan to network folder settings.
        /// </summary>
        public UpdateScanToNetworkFolderRequest ScanToNetworkFolder { get; set; }
        
        /// <summary>
        /// Gets or sets the card reader supported by the IMFP deployment.
        /// </summary>
        public CardReaderSupported CardReaderSupported { get; set; }

        /// <summary>
        /// Gets or sets limit print jobs to IPPS or SPOOLER_10.
        /// </summary>
        public bool? SecureOnlyPrint { get; set; }

        /// <summary>
        /// Gets or sets the supported cards for MFP24.
        /// </summary>
        public string Mfp24SupportedCards { get; set; }
    }
}
