/*
 * Holds the option model for provisioning the browser-based authentication application, grouped
 * into operation switches, function limits, account map, price table, app configuration,
 * registration and icons. The types have no logic, so their defaults are the C# ones: false for
 * bool, 0 for int and decimal, and null for strings, bool? and nested objects. Nested groups such
 * as PriceTable.Copy must be assigned before their members can be read.
 */
using System;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Implementation
{
    /// <summary>
    /// The public properties here share names with the base class's private ones, and callers see
    /// only these, typed with the browser-specific subclasses.
    /// </summary>
    public class AuthBrowserProvisioningOptions : ApplicationProvisioningOptions
    {
        public AuthBrowserProvisioningOptionsProvisioningOperations ProvisioningOperations { get; set; }
        public AuthBrowserProvisioningOptionsFunctionLimitations FunctionLimitations { get; set; }
        public AuthBrowserProvisioningOptionsAccountMap AccountMap { get; set; }
        public AuthBrowserProvisioningOptionsPriceTable PriceTable { get; set; }
        /// <summary>
        /// Typed as the browser subclass of ApplicationConfiguration, so it holds the shared name,
        /// id, version and path fields plus the browser ones.
        /// </summary>
        public AuthBrowserProvisioningOptionsAppConfig AppConfig { get; set; }

        public AuthBrowserProvisioningOptionsRegistrationSettings RegistrationSettings { get; set; }
        public AuthBrowserProvisioningOptionsIconSettings IconSettings { get; set; }
    }

    public class AuthBrowserProvisioningOptionsAppConfig : ApplicationConfiguration
    {
        public String PanelButtonText { get; set; }
        public String PrimaryServerAddress { get; set; }
        public String SecondaryServerAddress { get; set; }
        public String InitialUrl { get; set; }
        public String SolutionKeyFile { get; set; }
        /// <summary>
        /// The general browser version is kept as separate int parts, each 0 until assigned,
        /// alongside the setup and app versions inherited from ApplicationConfiguration.
        /// </summary>
        public int GeneralBrowserFunctionVersionMajor { get; set; }
        public int GeneralBrowserFunctionVersionMinor { get; set; }
        /// <summary>
        /// This path is separate from the inherited IndexDotHtmlPathModified, and the two are set
        /// independently.
        /// </summary>
        public String IndexDotHtmlPath { get; set; }
        /// <summary>
        /// The Open API login is held as plain strings, null until assigned.
        /// </summary>
        public String OpenApiUsername { get; set; }
        public String OpenApiPassword { get; set; }
    }

    /// <summary>
    /// Bool switches named after provisioning steps; a new instance has every switch false.
    /// </summary>
    public class AuthBrowserProvisioningOptionsProvisioningOperations
    {
        public bool RegisterIcons { get; set; }
        public bool SetBrowserCertificate { get; set; }
        public bool SetAccountMap { get; set; }
        public bool SetAccountMapSettingsForSpecialUserAccount { get; set; }
        public bool SetLogoutConfirmationScreen { get; set; }
        public bool SetPrintWithoutAuthentication { get; set; }
        public bool SetCacheFunction { get; set; }
        public bool SetFunctionLimitsForPublicUse { get; set; }
        public bool SetFunctionLimits { get; set; }
    }

    /// <summary>
    /// Allow and enable switches for device functions; all start false, so a new instance allows
    /// and enables none of them.
    /// </summary>
    public class AuthBrowserProvisioningOptionsFunctionLimitations
    {
        public bool AllowCopy { get; set; }
        public bool AllowPrint { get; set; }
        public bool AllowScan { get; set; }
        public bool AllowFax { get; set; }
        public bool AllowCopyPrintColour { get; set; }
        public bool AllowScanFaxColour { get; set; }
        public bool AllowUserBox { get; set; }
        public bool AllowPrintSend { get; set; }
        public bool AllowScanToUsb { get; set; }
        public bool AllowUsbMemoryReading { get; set; }
        public bool AllowWebBrowser { get; set; }
        /// <summary>
        /// The only int in the group, 0 until assigned; its range is not checked here.
        /// </summary>
        public int ReferenceLevel { get; set; }
        public bool EnableColorPrintCopyDetail { get; set; }
        public bool EnableColorPrintPrintDetail { get; set; }
        public bool EnableColorPrintPrintSendDetail { get; set; }
        public bool EnableColorSendScanDetail { get; set; }
        public bool EnableColorSendFaxDetail { get; set; }
        public bool AllowFileUpload { get; set; }
        public bool AllowFileDownload { get; set; }
        public bool EnableAdminPrivilegeSetting { get; set; }
        public bool AllowAddressManual { get; set; }
        public bool AllowMobileReception { get; set; }
        public bool AllowPublicUserColorPrint { get; set; }
        public bool AllowPublicUserMonochromePrint { get; set; }
    }

    /// <summary>
    /// Nullable bools keep three states, so null can be told apart from an explicit false, while
    /// the inherited proxy fields stay plain.
    /// </summary>
    public class AuthBrowserProvisioningOptionsRegistrationSettings : RegistrationSettings
    {
        public bool? ShowLoginConfirmationScreen { get; set; }
        public bool? ShowLogoutConfirmationScreen { get; set; }
        public bool? EnableMyPanel { get; set; }
        public bool? EnableMyPanelEdit { get; set; }
        public bool? EnableProgramMemoryEdit { get; set; }
        public bool? MakeDefaultAuthApp { get; set; }
        public bool? AllowDefaultAuthAppEdit { get; set; }
        public bool? EnableCounterNotifyEveryJob { get; set; }
        public bool? EnableCounterNotifyCumulative { get; set; }
        public bool? EnableOpenApiAuth { get; set; }
        public bool? AllowPrintWithoutAuth { get; set; }
        public bool? EnablePublicUser { get; set; }
        public bool? EnablePublicUserLoggedOnByDefault { get; set; }
        public bool? EnableBoxAdmin { get; set; }
        public bool? EnableFunctionLimits { get; set; }
        public bool? EnableCacheFunction { get; set; }
        public bool? SsoEnable { get; set; }
        /// <summary>
        /// Free text with no checked format, null until assigned.
        /// </summary>
        public string DeleteTiming { get; set; }
    }

    /// <summary>
    /// Adds the login screen icons to the inherited ApplicationIcon; each is a string, null until
    /// assigned.
    /// </summary>
    public class AuthBrowserProvisioningOptionsIconSettings : IconSettings
    {
        public String UserNameIcon { get; set; }
        public String PasswordIcon { get; set; }
        public String ArrowIcon { get; set; }
        public String BlankSquareIcon { get; set; }
        public String CheckIcon { get; set; }
        public String InfoIcon { get; set; }
    }

    /// <summary>
    /// Holds its own Currency and DecimalPlaces, separate from those in PriceTable, so the two can
    /// differ unless callers keep them in step.
    /// </summary>
    public class AuthBrowserProvisioningOptionsAccountMap
    {
        public string Currency { get; set; }
        public int DecimalPlaces { get; set; }
        /// <summary>
        /// Decimal multipliers default to 0, not 1, so an unset multiplier used as a factor gives
        /// 0; for example, 2.50 times 0 is 0.
        /// </summary>
        public decimal Multiplier0 { get; set; }
        public decimal Multiplier1 { get; set; }
        public decimal Multiplier2 { get; set; }
        public decimal Multiplier3 { get; set; }
        public bool CopyEnabled { get; set; }
        public bool PrintEnabled { get; set; }
        public bool ScanEnabled { get; set; }
        /// <summary>
        /// Four separate fax line flags, one per line number, each false until set.
        /// </summary>
        public bool FaxLine1Enabled { get; set; }
        public bool FaxLine2Enabled { get; set; }
        public bool FaxLine3Enabled { get; set; }
        public bool FaxLine4Enabled { get; set; }
    }

    /// <summary>
    /// The five nested groups are null until assigned, so reading PriceTable.Copy.CopyBlackSimplex
    /// on a fresh instance throws NullReferenceException.
    /// </summary>
    public class AuthBrowserProvisioningOptionsPriceTable
    {
        public string Currency { get; set; }
        public int DecimalPlaces { get; set; }
        public AuthBrowserProvisioningOptionsPriceTableCopy Copy { get; set; }
        public AuthBrowserProvisioningOptionsPriceTableScan Scan { get; set; }
        public AuthBrowserProvisioningOptionsPriceTableFax Fax { get; set; }
        public AuthBrowserProvisioningOptionsPriceTableAdditionalCharges AdditionalCharges { get; set; }
        public AuthBrowserProvisioningOptionsPriceTablePageSizeMultipliers PageSizeMultipliers { get; set; }
    }

    /// <summary>
    /// Copy prices come as simplex and duplex pairs for four modes, eight decimals in all, each 0
    /// until set.
    /// </summary>
    public class AuthBrowserProvisioningOptionsPriceTableCopy
    {
        public decimal CopyBlackSimplex { get; set; }
        public decimal CopyBlackDuplex { get; set; }
        public decimal CopyFullSimplex { get; set; }
        public decimal CopyFullDuplex { get; set; }
        public decimal CopyMonoSimplex { get; set; }
        public decimal CopyMonoDuplex { get; set; }
        public decimal CopyNoImageSimplex { get; set; }
        public decimal CopyNoImageDuplex { get; set; }
    }

    /// <summary>
    /// Scan prices form a three by three grid: black, gray and colour, each for network fax, pull
    /// and push, nine values in all.
    /// </summary>
    public class AuthBrowserProvisioningOptionsPriceTableScan
    {
        public decimal ScanBlackNetworkFax { get; set; }
        public decimal ScanBlackPull { get; set; }
        public decimal ScanBlackPush { get; set; }
        public decimal ScanGrayNetworkFax { get; set; }
        public decimal ScanGrayPull { get; set; }
        public decimal ScanGrayPush { get; set; }
        public decimal ScanColourNetworkFax { get; set; }
        public decimal ScanColourPull { get; set; }
        public decimal ScanColourPush { get; set; }
    }

    /// <summary>
    /// One price per fax resolution, four in all, ordered from Standard up to UltraFine.
    /// </summary>
    public class AuthBrowserProvisioningOptionsPriceTableFax
    {
        public decimal Standard { get; set; }
        public decimal Fine { get; set; }
        public decimal SuperFine { get; set; }
        public decimal UltraFine { get; set; }
    }

    public class AuthBrowserProvisioningOptionsPriceTableAdditionalCharges
    {
        public decimal Booklet { get; set; }
        public decimal Folding { get; set; }
        public decimal HolePunching { get; set; }
        public decimal StapleOnePoint { get; set; }
        public decimal StapleMultiPoint { get; set; }
    }

    /// <summary>
    /// Four page size bands run from A5 and under to above A3; like the account map multipliers,
    /// they default to 0, not 1.
    /// </summary>
    public class AuthBrowserProvisioningOptionsPriceTablePageSizeMultipliers
    {
        public decimal A5AndUnder { get; set; }
        public decimal UpToA4 { get; set; }
        public decimal UpToA3 { get; set; }
        public decimal AboveA3 { get; set; }
    }
}
