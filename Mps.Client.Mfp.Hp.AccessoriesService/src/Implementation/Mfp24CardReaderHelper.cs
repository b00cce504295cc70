using OXPd.Helpers;
using OXPd.Service.Accessories;
using System;
using System.Text;
using ElteLix.Mps.Client.Mfp;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Constants = ElteLix.Mps.Client.Mfp.Constants;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    /// <summary>
    /// Handles MFP24 HID card reader configuration and communication
    /// </summary>
    public class Mfp24CardReaderHelper : IMfp24CardReaderHelper
    {
        #region Constants

        /// <summary>
        /// Zero padding string for commands
        /// </summary>
        private const string ZeroPad20 = "00000000000000000000"; // 20 chars

        /// <summary>
        /// Zero padding string for extended commands
        /// </summary>
        private const string ZeroPad12 = "000000000000"; // 12 chars

        /// <summary>
        /// Zero padding string for the card reader name command
        /// </summary>
        private const string ZeroPad18 = "000000000000000000"; // 18 chars

        /// <summary>
        /// Carriage Return
        /// </summary>
        private const string CarriageReturn = "\r";

        /// <summary>
        /// Legic Card Reader Name.
        /// Returned by device when Get Card Reader Name command is used.
        /// </summary>
        private const string LegicCardReaderName = "RR4LQ32A";

        /// <summary>
        /// Legic Card Advant
        /// </summary>
        private const string LegicCardAdvant = "6F03";

        /// <summary>
        /// Legic Card Prime
        /// </summary>
        private const string LegicCardPrime = "7901";

        /// <summary>
        /// Mfp24CardReader head
        /// </summary>
        private const string Mfp24CardReaderHead = "C2290000";

        /// <summary>
        /// Get Configuration HID Command
        /// used for GS0
        /// </summary>
        private const string GetSettingsCmd = "GS0";

        /// <summary>
        /// Get Extended Configuration Settings used for GS1
        /// </summary>
        private const string GetExtendedSettingsCmd = "GS1";

        /// <summary>
        /// Set Configuration HID Command used for SS0
        /// </summary>
        private const string SetSettingsCmd0 = "SS0";

        /// <summary>
        /// Set Extended Configuration HID Command used for SS1
        /// </summary>
        private const string SetExtendedSettingsCmd = "SS1";

        /// <summary>
        /// Save Configuration HID Command used for FW0
        /// </summary>
        private const string FlashWriteCmd = "FW0";

        /// <summary>
        /// Get Card Reader HID Name used for QRZ02
        /// </summary>
        private const string GetCardReaderNameCmd = "QRZ02";

        /// <summary>
        /// Factory Default HID Command used for FD0
        /// </summary>
        private const string FactoryDefaultCmd = "FD0";

        /// <summary>
        /// Minimum HID Report Length
        /// </summary>
        private const int MinHidReportLength = 11;

        /// <summary>
        /// Minimum Settings Response Length
        /// </summary>
        private const int MinSettingsResponseLength = 23;

        #endregion

        #region Private Fields

        private readonly ILogProvider _logger;
        private readonly ISppSettingsService _sppSettingsService;
        private readonly ICustomerIdProvider _customerIdProvider;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Mfp24CardReaderHelper class
        /// </summary>
        public Mfp24CardReaderHelper(ILogProvider logger, ISppSettingsService sppSettingsService, ICustomerIdProvider customerIdProvider)
        {
            _logger = logger;
            _sppSettingsService = sppSettingsService;
            _customerIdProvider = customerIdProvider;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Configures the card reader (Legic) if needed based on the supplied card reader configurations
        /// </summary>
        /// <param name="shouldConfigureReader">Defines whether reader configuration is required or not</param>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="suppliedCardType1">First card type as supplied by the administrator</param>
        /// <param name="suppliedCardType2">Second card type as supplied by the administrator</param>
        /// <param name="suppliedCardType3">Third card type as supplied by the administrator</param>
        /// <param name="suppliedCardType4">Fourth card type as supplied by the administrator</param>
        /// <param name="accessoriesProxy">Instance of IAccessoriesProxy object</param>
        /// <returns>True if configuration was successful, otherwise false</returns>
        public bool ConfigureReaderIfNeeded(bool shouldConfigureReader, string accessoryContextId, string suppliedCardType1,
                                            string suppliedCardType2, string suppliedCardType3, string suppliedCardType4,
                                            IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(ConfigureReaderIfNeeded)}] Method entry - shouldConfigureReader={shouldConfigureReader}, accessoryContextId={accessoryContextId}, suppliedCardType1={suppliedCardType1}, suppliedCardType2={suppliedCardType2}, suppliedCardType3={suppliedCardType3}, suppliedCardType4={suppliedCardType4}");

            var cardReaderConfigurationResult = false;

            try
            {
                if (!shouldConfigureReader)
                {
                    _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.ConfigureReaderIfNeeded] Configuration not required, returning early");
                    // shouldConfigureReader is false here, so "not required" is reported as false.
                    // The caller sees the same result as a failed configuration.
                    return shouldConfigureReader;
                }

                // Types 1 and 2 are joined into the 8 characters of the SS0 type field, and types
                // 3 and 4 into the SS1 type field. Blank types 3 and 4 are joined as "0000".
                string configCardTypes12 = (suppliedCardType1 + suppliedCardType2);
                string configCardTypes34 = ((suppliedCardType3 == "" ? "0000" : suppliedCardType3) + (suppliedCardType4 == "" ? "0000" : suppliedCardType4));

                var helperConfiguration = CheckInitialConfiguration(accessoryContextId, suppliedCardType1, suppliedCardType2, suppliedCardType3, suppliedCardType4, accessoriesProxy);

                if (helperConfiguration == null)
                {
                    _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.ConfigureReaderIfNeeded] CheckInitialConfiguration returned null, no configuration needed or error occurred");
                    // Null means the reader already matches the request, or a Legic reader holds
                    // unsupported types. Both come back as false.
                    return false;
                }

                cardReaderConfigurationResult = ConfigureCardReader(accessoryContextId, configCardTypes12, configCardTypes34, helperConfiguration, accessoriesProxy);
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp, "Exception in [Mfp24CardReaderHelper.ConfigureReaderIfNeeded]: " + e.Message);
                // The exception is rethrown with only its message. The original type and stack
                // trace are not passed on.
                throw new Exception(e.Message);
            }

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(ConfigureReaderIfNeeded)}] Card reader configuration completed with result: {cardReaderConfigurationResult}");

            return cardReaderConfigurationResult;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Checks the Current set of cardtypes Configured in the card reader
        /// compares it against the supplied cardtypes and returns the result
        /// </summary>
        /// <param name="accessoryContextId"> Context Id of the Device </param>
        /// <param name="suppliedCardType1"> cardtype1 as supplied by the administrator </param>
        /// <param name="suppliedCardType2">cardtype2 as supplied by the administrator</param>
        /// <param name="suppliedCardType3">cardtype3 as supplied by the administrator</param>
        /// <param name="suppliedCardType4">cardtype4 as supplied by the administrator</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        /// <returns>Returns MFP24CardReader respective Cardtypes</returns>
        private Mfp24CardReaderHelperConfiguration CheckInitialConfiguration(string accessoryContextId, string suppliedCardType1,
                                                                             string suppliedCardType2, string suppliedCardType3,
                                                                             string suppliedCardType4, IAccessoriesProxy accessoriesProxy)
        {
            #region GS0

            var helperConfiguration = GetConfiguration(accessoryContextId, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.CheckInitialConfiguration] Configuration analysis - AccessoryId=" + accessoryContextId + ", Current card types=[" + helperConfiguration.CardType1 + ", " + helperConfiguration.CardType2 + "], Head=" + helperConfiguration.CardReaderSettingsHead + ", Supplied card types=[" + suppliedCardType1 + ", " + suppliedCardType2 + ", " + suppliedCardType3 + ", " + suppliedCardType4 + "]");

            LogSS0CommandBitDetails(helperConfiguration.CardReaderSettingsHead);

            #endregion

            #region GS1

            // This call fills in CardType3, CardType4 and SupportsExtendedConfiguration on the
            // same object returned by GS0, and it returns that object.
            helperConfiguration = GetExtendedConfiguration(accessoryContextId, helperConfiguration, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(CheckInitialConfiguration)}] Extended config - Types=[{helperConfiguration.CardType3}, {helperConfiguration.CardType4}], Supports4Types={helperConfiguration.SupportsExtendedConfiguration}");

            LogSS0CommandBitDetails(helperConfiguration.CardReaderSettingsHead);

            #endregion

            #region CheckCifiguration
            if (helperConfiguration.CardType1 == suppliedCardType1 && helperConfiguration.CardType2 == suppliedCardType2)
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.CheckInitialConfiguration] MFP24CardReader is already configured for card types " + suppliedCardType1 + " & " + suppliedCardType2);
                if (helperConfiguration.SupportsExtendedConfiguration)
                {
                    // A blank supplied type is compared as "0000", which is how an unused slot is
                    // expected to read back from GS1.
                    suppliedCardType3 = suppliedCardType3 == "" ? "0000" : suppliedCardType3;
                    suppliedCardType4 = suppliedCardType4 == "" ? "0000" : suppliedCardType4;

                    if (helperConfiguration.CardType3 == suppliedCardType3 && helperConfiguration.CardType4 == suppliedCardType4)
                    {
                        _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.CheckInitialConfiguration] All 4 cardtypes supplied are already configured.No configuration required.");

                        // A null result tells the caller that nothing is to be written. The same
                        // null is returned when a Legic reader fails the compatibility check
                        // below.
                        return null;
                    }
                    else
                    {
                        _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.CheckInitialConfiguration] Types 3&4 need reconfiguration - Current=[" + helperConfiguration.CardType3 + ", " + helperConfiguration.CardType4 + "], Required=[" + suppliedCardType3 + ", " + suppliedCardType4 + "]");
                    }
                }
                else
                {
                    // On a two-type reader, a match on types 1 and 2 alone counts as fully
                    // configured, and types 3 and 4 are not looked at.
                    _logger.Runtime.LogError(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.CheckInitialConfiguration] MFP24CardReader supports only 2 card types and both are already configured.No configuration required.");
                    return null;
                }
            }
            else
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.CheckInitialConfiguration] Types 1&2 need reconfiguration - Current=[" + helperConfiguration.CardType1 + ", " + helperConfiguration.CardType2 + "], Required=[" + suppliedCardType1 + ", " + suppliedCardType2 + "]");
            }
            #endregion

            #region Getting the Card reader name to check if it Legic or not 

            // The reader is asked for its name only when some card type differs from the requested
            // ones.
            string cardReaderName = GetCardReaderName(accessoryContextId, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[Mfp24CardReaderHelper.CheckInitialConfiguration] Card reader identified: '" + cardReaderName.Trim() + "'");

            // If Card Type is Legic, Check to handle the supplied card types.
            if (cardReaderName.Trim() == LegicCardReaderName)
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    $"[Mfp24CardReaderHelper.CheckInitialConfiguration] Legic card reader detected - validating compatibility");

                #region Checking the card types for Legic compatibility and will return negetive result

                // This checks the card types supplied by the administrator. It passes only when
                // each type the reader holds (four, or two on a two-type reader) is one of the two
                // Legic type codes.
                if (IsUnsupportedCardTypeForLegicReader(suppliedCardType1, suppliedCardType2, suppliedCardType3, suppliedCardType4, helperConfiguration.SupportsExtendedConfiguration))
                {
                    _logger.Runtime.LogError(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.CheckInitialConfiguration] Unsupported card types entered by the administrator while selecting the card reader. Please add only the hex values of the supported card types for Legic Card Reader.");

                    _logger.Runtime.LogError(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.CheckInitialConfiguration] Unsupported card types for Legic Reader: [" + suppliedCardType1 + ", " + suppliedCardType2 + ", " + suppliedCardType3 + ", " + suppliedCardType4 + "]");

                    return null;
                }
                else
                {
                    _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.CheckInitialConfiguration] Legic card types compatible. Proceeding with configuration");
                    return helperConfiguration;
                }
                #endregion
            }
            else
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.CheckInitialConfiguration] Standard MFP24 reader - proceeding with configuration");
            }
            return helperConfiguration;
            #endregion
        }

        /// <summary>
        /// Configures the card reader as needed
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="suppliedCardTypes12">cardtype1 and cardtype2 as supplied by the administrator</param>
        /// <param name="suppliedCardTypes34">cardtype3 and cardtype4 as supplied by the administrator</param>
        /// <param name="configuration">Mfp24CardReader existing cardtypes configured</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        /// <returns>true if successfull card reader configuring, otherwise false</returns>
        private bool ConfigureCardReader(string accessoryContextId, string suppliedCardTypes12,
                                         string suppliedCardTypes34, Mfp24CardReaderHelperConfiguration configuration,
                                         IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(ConfigureCardReader)}] Starting configuration - AccessoryContextId={accessoryContextId}, CurrentCardTypes=[{configuration.CardType1}, {configuration.CardType2}, {configuration.CardType3}, {configuration.CardType4}], ExtendedSupport={configuration.SupportsExtendedConfiguration}");

            #region Configure Block 1

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReader] Starting block 1 configuration for card types " + suppliedCardTypes12);

            // Block 1 either throws or returns a configuration whose types 1 and 2 match the
            // requested ones. This result is used only for logging.
            Mfp24CardReaderHelperConfiguration block1Configuration = ConfigureCardReaderBlock1(accessoryContextId, suppliedCardTypes12, configuration, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReader].ConfigureCardReaderBlock1: Supplied card types: " + suppliedCardTypes12 + " configured to " + (block1Configuration.CardType1 + block1Configuration.CardType2) + ".");

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReader] Block 1 configuration completed. New CardType1=" + block1Configuration.CardType1 + ", CardType2=" + block1Configuration.CardType2);

            #endregion
            #region Configure Block 2

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReader] Starting block 2 configuration for card types " + suppliedCardTypes34);

            // Block 2 receives the configuration read at the start, not the result of block 1.
            // Only types 3 and 4 are updated, so types 1 and 2 in the combined string below are
            // the values read before block 1 ran.
            configuration = ConfigureCardReaderBlock2(accessoryContextId, suppliedCardTypes34, configuration, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReader] Block 2 configuration completed - New CardType3=" + configuration.CardType3 + ", CardType4=" + configuration.CardType4);

            #endregion
            #region Save Configuration

            string cardTypes123 = configuration.CardType1 + configuration.CardType2
                                         + configuration.CardType3 + configuration.CardType4;

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReader] Final combined card types: " + cardTypes123 + ". Saving configuration to flash memory");

            // The configuration is written to flash only after both blocks have verified, because
            // a verification failure throws before this line.
            bool isSucessSave = SaveConfiguration(accessoryContextId, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp, 
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(ConfigureCardReader)}] Succesfully saved the new configuration for card types: {cardTypes123}.?: {isSucessSave}");

            #endregion

            return isSucessSave;
        }

        /// <summary>
        /// Configures the Card Reader for configuration block 1
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="suppliedCardTypes12">cardtype1 and cardtype2 as supplied by the administrator</param>
        /// <param name="configuration">Current configuration of cardreader</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        /// <returns>Mfp24CardReader with respective Cardtypes</returns>
        private Mfp24CardReaderHelperConfiguration ConfigureCardReaderBlock1(string accessoryContextId,
                                                                             string suppliedCardTypes12, Mfp24CardReaderHelperConfiguration configuration,
                                                                             IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Configuring block1 - Current=[" + configuration.CardType1 + ", " + configuration.CardType2 + "], Target=" + suppliedCardTypes12);

            //Check if Block 1 needs reconfiguration
            if (configuration.CardType1 + configuration.CardType2 == suppliedCardTypes12)
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Block1 already configured correctly - skipping");
                return configuration;
            }

            // SS0 rewrites the whole settings block, so the current head and tail are sent back
            // with the new types. Example: "SS0" + 8-character head + 8 type characters +
            // 4-character tail + "\r" is 24 characters.
            string cmd = (SetSettingsCmd0 + configuration.CardReaderSettingsHead + suppliedCardTypes12 
                + configuration.CardReaderSettingsTail) + CarriageReturn;

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Executing SS0 command: " + cmd);

            LogSS0CommandBitDetails(configuration.CardReaderSettingsHead);

            ExecuteCommand(accessoryContextId, cmd, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Successfully set the new configuration for card types: " + suppliedCardTypes12 + ".");

            // Verify the configuration was applied correctly
            Mfp24CardReaderHelperConfiguration updatedConfiguration = GetConfiguration(accessoryContextId, accessoriesProxy);
            string actualCardTypes12 = updatedConfiguration.CardType1 + updatedConfiguration.CardType2;

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Verification complete - Expected card types=" + suppliedCardTypes12 + ", Actual card types=" + actualCardTypes12 + ", Head=" + updatedConfiguration.CardReaderSettingsHead + ", Status=" + (actualCardTypes12 == suppliedCardTypes12 ? "SUCCESS" : "FAILED"));

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Successfully retrieved the new configuration for card types: " + suppliedCardTypes12 + ".");

            LogSS0CommandBitDetails(updatedConfiguration.CardReaderSettingsHead);

            // A mismatch throws, so nothing is saved to flash, and the exception passes up through
            // ConfigureReaderIfNeeded.
            if (actualCardTypes12 != suppliedCardTypes12)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Configuration verification failed");
                throw new Exception("[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Configuration for card types: " + suppliedCardTypes12 + "-Unsuccessful");
            }
            else
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ConfigureCardReaderBlock1] Block1 configuration completed successfully");
                return updatedConfiguration;
            }
        }

        /// <summary>
        /// Logs detailed bit analysis of SS0 command for debugging purposes
        /// </summary>
        /// <param name="settingsHead">The 8-character settingsHead from GS0 response</param>
        private void LogSS0CommandBitDetails(string settingsHead)
        {
            // At least 4 characters are needed: the first two hex digits are the
            // configuration-mode byte and the next two are the beeper byte.
            if (string.IsNullOrEmpty(settingsHead) || settingsHead.Length < 4)
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Invalid settingsHead format: '" + settingsHead + "' - cannot decode SS0 command bits");
                return;
            }

            try
            {
                // Extract first 2 characters (configMode) and next 2 characters (beeperConfig)
                string configModeHex = settingsHead.Substring(0, 2);
                string beeperConfigHex = settingsHead.Substring(2, 2);

                // Validate that both strings contain valid hex characters
                if (!IsValidHexString(configModeHex) || !IsValidHexString(beeperConfigHex))
                {
                    _logger.Runtime.LogError(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Invalid hexadecimal format in settingsHead: '" + settingsHead + "' - ConfigMode: '" + configModeHex + "', BeeperConfig: '" + beeperConfigHex + "'");
                    return;
                }

                // Both substrings were checked as hex just above, so these conversions cannot fail
                // on format.
                byte configModeByte = Convert.ToByte(configModeHex, 16);
                byte beeperConfigByte = Convert.ToByte(beeperConfigHex, 16);

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] SS0 Configuration Analysis - Head: " + settingsHead + ", ConfigurationModeByte: 0x" + configModeHex + " (" + Convert.ToString(configModeByte, 2).PadLeft(8, '0') + "), BeeperConfigurationByte: 0x" + beeperConfigHex + " (" + Convert.ToString(beeperConfigByte, 2).PadLeft(8, '0') + ")");

                // Configuration Mode Byte Analysis (first 2 characters)
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Configuration Mode Byte Analysis:");
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Bit7 Beeper Auto: " + (((configModeByte & 0x80) != 0) ? "Enabled" : "Disabled"));
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Bit6 LED Auto: " + (((configModeByte & 0x40) != 0) ? "Enabled" : "Disabled"));
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Bit5 Continuous Output: " + (((configModeByte & 0x20) != 0) ? "Enabled" : "Disabled"));
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Bit4 Silent Output: " + (((configModeByte & 0x10) != 0) ? "Enabled" : "Disabled"));
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Bit3 Pad USB Packets: " + (((configModeByte & 0x08) != 0) ? "Enabled" : "Disabled"));
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Bit2 Output Response on EP1: " + (((configModeByte & 0x04) != 0) ? "Enabled" : "Disabled"));
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Bit1 Card Type With Data: " + (((configModeByte & 0x02) != 0) ? "Enabled" : "Disabled"));
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Bit0 Unused: " + (((configModeByte & 0x01) != 0) ? "Set" : "Clear"));

                // Beeper Configuration Analysis (characters 3 and 4)
                int goodBeepCount = (beeperConfigByte & 0x70) >> 4;
                int badBeepCount = (beeperConfigByte & 0x07);

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    $"[{nameof(Mfp24CardReaderHelper)}.{nameof(LogSS0CommandBitDetails)}] Beeper Configuration - GoodBeepType: {((beeperConfigByte & 0x80) != 0 ? "Long" : "Short")}, GoodBeepCount: {goodBeepCount}, BadBeepType: {((beeperConfigByte & 0x08) != 0 ? "Long" : "Short")}, BadBeepCount: {badBeepCount}");

                // Factory Defaults Comparison
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Factory Default Comparison - Expected: Config=0x20, Beeper=0x20, Current: Config=0x" + configModeHex + ", Beeper=0x" + beeperConfigHex + ", UsingDefaults: " + ((configModeHex == "20" && beeperConfigHex == "20") ? "Yes" : "No"));
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.LogSS0CommandBitDetails] Error decoding SS0 command bits: " + ex.Message);
            }
        }

        /// <summary>
        /// Validates if a string contains only valid hexadecimal characters
        /// </summary>
        /// <param name="hexString">The string to validate</param>
        /// <returns>True if the string contains valid hex characters (0-9, A-F, a-f), otherwise false</returns>
        private bool IsValidHexString(string hexString)
        {
            if (string.IsNullOrEmpty(hexString))
            {
                return false;
            }

            foreach (char c in hexString)
            {
                if (!((c >= '0' && c <= '9') ||
                      (c >= 'A' && c <= 'F') ||
                      (c >= 'a' && c <= 'f')))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Configures the Card Reader For configuration block 2
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="suppliedCardTypes34">cardtype3 and cardtype4 as supplied by the administrator </param>
        /// <param name="configuration">Current configuration of cardreader</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        /// <returns>Mfp24CardReader with respective Cardtypes</returns>
        private Mfp24CardReaderHelperConfiguration ConfigureCardReaderBlock2(string accessoryContextId,
                                                                            string suppliedCardTypes34, Mfp24CardReaderHelperConfiguration configuration,
                                                                            IAccessoriesProxy accessoriesProxy)
        {
            //Check the flag to determine support for 2 card or 4 card reader
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(ConfigureCardReaderBlock2)}] Block2 configuration - AccessoryContextId={accessoryContextId}, TargetCardTypes34={suppliedCardTypes34}, CurrentCardTypes34=[{configuration.CardType3}, {configuration.CardType4}], ExtendedSupport={configuration.SupportsExtendedConfiguration}");

            // On a reader that answered "ES1", block 2 is a no-op and the configuration is
            // returned unchanged.
            if (configuration.SupportsExtendedConfiguration == false)
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] ConfigureCardReaderBlock2: Card Reader supports 2 card types only.");
                return configuration;
            }

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Card reader supports 4 card types, proceeding with block 2 configuration");

            if (configuration.CardType3 + configuration.CardType4 == suppliedCardTypes34)
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Block 2 card types already match supplied types (" + suppliedCardTypes34 + "), no changes needed");
                return configuration;
            }

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Block 2 requires reconfiguration from '" + configuration.CardType3 + configuration.CardType4 + "' to '" + suppliedCardTypes34 + "'");

            // The command is "SS1" + 8 type characters + 12 zeros + "\r", which is 24 characters.
            // Blank types 3 and 4 arrive here as "0000", so the length stays the same.
            string cmd = (SetExtendedSettingsCmd + suppliedCardTypes34 + ZeroPad12) + CarriageReturn;

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Executing extended command: " + cmd);

            ExecuteCommand(accessoryContextId, cmd, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Successfully set the new configuration.");

            //Verify for configuration
            Mfp24CardReaderHelperConfiguration updatedConfiguration = GetExtendedConfiguration(accessoryContextId, configuration, accessoriesProxy);

            // Substring(0, 4) and Substring(4, 4) need 8 characters in the supplied string, which
            // blank types joined as "0000" always give.
            string expectedCardTypes34First4 = suppliedCardTypes34.Substring(0, 4) == "" ? "0000" : suppliedCardTypes34.Substring(0, 4);
            string expectedCardTypes34Second4 = suppliedCardTypes34.Substring(4, 4) == "" ? "0000" : suppliedCardTypes34.Substring(4, 4);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Extended verification complete - ExpectedCardType=[" + expectedCardTypes34First4 + ", " + expectedCardTypes34Second4 + "], ActualCardType=[" + updatedConfiguration.CardType3 + ", " + updatedConfiguration.CardType4 + "], Status=" + ((updatedConfiguration.CardType3 == expectedCardTypes34First4 && updatedConfiguration.CardType4 == expectedCardTypes34Second4) ? "SUCCESS" : "FAILED"));

            //Verification Failed
            if (updatedConfiguration.CardType3 != expectedCardTypes34First4 ||
                  updatedConfiguration.CardType4 != expectedCardTypes34Second4)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Configuration verification failed - Expected: [" + expectedCardTypes34First4 + ", " + expectedCardTypes34Second4 + "], Actual: [" + updatedConfiguration.CardType3 + ", " + updatedConfiguration.CardType4 + "]");
                throw new Exception("[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Configuration for card types: " + expectedCardTypes34First4 + expectedCardTypes34Second4 + "-Unsuccessful");
            }

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ConfigureCardReaderBlock2] Configuration for card types: " + expectedCardTypes34First4 + expectedCardTypes34Second4 + "-Successful.");
            return updatedConfiguration;
        }

        /// <summary>
        /// Retrieves the configured name of the card reader
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        /// <returns>cardReaderName</returns>
        private string GetCardReaderName(string accessoryContextId, IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.GetCardReaderName] Retrieving card reader name (accessoryContextId=" + accessoryContextId + ")");

            string cmd = (GetCardReaderNameCmd + ZeroPad18) + CarriageReturn;

            // The whole raw reply is returned untrimmed, or null if the command failed.
            string hidReportData = ExecuteCommand(accessoryContextId, cmd, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.GetCardReaderName] hidReportData - " + hidReportData);

            return hidReportData;
        }

        /// <summary>
        /// Reads the current configuration on the card reader
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        /// <returns>Mfp24CardReader configuration</returns>
        private Mfp24CardReaderHelperConfiguration GetConfiguration(string accessoryContextId, IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.GetConfiguration] Retrieving configuration from card reader (accessoryContextId=" + accessoryContextId + ")");

            // The customer id selects which customer's error-correction setting applies to this
            // reader.
            var customerId = this._customerIdProvider.CustomerId;
            string cmd = (GetSettingsCmd + ZeroPad20) + CarriageReturn;

            string hidReportData = ExecuteCommand(accessoryContextId, cmd, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.GetConfiguration] hidReportData - " + hidReportData);

            // A null reply from ExecuteCommand also fails here, because reading Length throws, so
            // every read failure stops configuration with an exception.
            if (hidReportData.Length < MinSettingsResponseLength)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp,
                    $"[{nameof(Mfp24CardReaderHelper)}.{nameof(GetConfiguration)}] Invalid hidReport - length {hidReportData.Length} < required 23 characters");
                throw new Exception("[Mfp24CardReaderHelper.GetConfiguration] invalid hidreport " + hidReportData);
            }

            Mfp24CardReaderHelperConfiguration configuration = new Mfp24CardReaderHelperConfiguration();

            // The GS0 reply has this layout: characters 0-2 are the reply prefix, 3-10 are the
            // 8-character settings head, 11-14 are card type 1, 15-18 are card type 2, and 19-22
            // are the tail. That makes 23 characters, which is MinSettingsResponseLength. These
            // two types are captured before any factory reset so they can be written back
            // afterwards.
            string cardTypes12InHidReportData = hidReportData.Substring(MinHidReportLength, 8);
            configuration.CardReaderSettingsHead = hidReportData.Substring(3, 8);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.GetConfiguration] configuration.CardReaderSettingsHead - " + configuration.CardReaderSettingsHead);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(GetConfiguration)}] Configuration parsed Head={configuration.CardReaderSettingsHead}, Card types=[{hidReportData.Substring(MinHidReportLength, 4)}, {hidReportData.Substring(15, 4)}], Tail={hidReportData.Substring(19, 4)}, SuppliedTypes12={cardTypes12InHidReportData},Mfp24CardTypeMissingErrorCorrection : {_sppSettingsService.GetMfp24CardTypeMissingErrorCorrection(customerId).GetAwaiter().GetResult()}");

            LogSS0CommandBitDetails(configuration.CardReaderSettingsHead);

            // Correction runs only when the head read from the device differs from C2290000 and
            // the customer's error-correction setting is on. The setting is fetched synchronously
            // on each call by blocking on the async result.
            if (configuration.CardReaderSettingsHead != Mfp24CardReaderHead
                && _sppSettingsService.GetMfp24CardTypeMissingErrorCorrection(customerId).GetAwaiter().GetResult() == true)
            {
                // settingsHead contains configurationMode + beeperConfig (8 characters)
                // Interpreter still needs to see the head as regular 8 characters sequence
                // (just bitwise composed of more than one setting)
                _logger.Runtime.LogError(Constants.Vendor.Hp,
                $"[Mfp24CardReaderHelper.GetConfiguration] Bad hidReport data received - {configuration.CardReaderSettingsHead}, Reverting the configuration to default configuration");

                // The returned configuration carries the default head from this point on, so the
                // SS0 written later in block 1 uses C2290000 and not the head the device reported.
                configuration.CardReaderSettingsHead = Mfp24CardReaderHead;

                // Perform factory reset to clear corrupted settings
                ResetToFactoryDefaults(accessoryContextId, accessoriesProxy);

                // Reconfigure after factory reset to ensure header is C2290000
                string defaultConfigCmd = (SetSettingsCmd0 + configuration.CardReaderSettingsHead + cardTypes12InHidReportData + hidReportData.Substring(19, 4)) + CarriageReturn;

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                            "[Mfp24CardReaderHelper.GetConfiguration] Correcting with default configuration bits after factory reset:");

                LogSS0CommandBitDetails(configuration.CardReaderSettingsHead);

                ReconfigureCardReader(accessoryContextId, defaultConfigCmd, accessoriesProxy);

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.GetConfiguration] Successfully applied default configuration");
            }
            else
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.GetConfiguration] Settings head matches expected default (C2290000) or error correction disabled - skipping factory reset in GetConfiguration");
            }

            // The tail and the card types come from the reply read before any reset. They are not
            // read again from the device.
            configuration.CardReaderSettingsTail = hidReportData.Substring(19, 4);
            configuration.CardType1 = hidReportData.Substring(MinHidReportLength, 4);
            configuration.CardType2 = hidReportData.Substring(15, 4);

            return configuration;
        }

        /// <summary>
        /// Reads the current extended configuration on the card reader
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="configuration">Current device configuration</param>
        /// <param name="accessoriesProxy">OXPd accessory instance</param>
        /// <returns>Mfp24CardReader extended configuration</returns>
        private Mfp24CardReaderHelperConfiguration GetExtendedConfiguration(string accessoryContextId, Mfp24CardReaderHelperConfiguration configuration,
                                                                            IAccessoriesProxy accessoriesProxy)
        {
            string cmd = (GetExtendedSettingsCmd + ZeroPad20) + CarriageReturn;

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(GetExtendedConfiguration)}] Retrieving extended configuration - AccessoryContextId={accessoryContextId}, Command={cmd}");

            string hidReportData = ExecuteCommand(accessoryContextId, cmd, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.GetExtendedConfiguration] GetExtendedConfiguration(): hidReportData - " + hidReportData);

            // The "ES1" reply also has to be at least 23 characters long to get past this check.
            if (hidReportData.Length < MinSettingsResponseLength)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.GetExtendedConfiguration] failed - bad hidReport data");
                throw new Exception("[Mfp24CardReaderHelper.GetExtendedConfiguration] failed - bad hidReport data");
            }
            // A reader limited to two card types answers GS1 with "ES1". Types 3 and 4 are then
            // left empty and the extended flag is cleared, so block 2 is skipped. Otherwise
            // characters 3-6 hold type 3 and characters 7-10 hold type 4.
            if (hidReportData.Substring(0, 3).ToUpper() == "ES1")
            {
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.GetExtendedConfiguration] " + "Card reader does not support 4 card types (received 'ES1'), setting extended configuration to disabled");

                // Types 3 and 4 are set to empty, not "0000", so they never equal the "0000"
                // substituted for blank supplied types, and they never match a Legic type.
                configuration.CardType3 = "";
                configuration.CardType4 = "";
                configuration.SupportsExtendedConfiguration = false;
            }
            else
            {
                configuration.CardType3 = hidReportData.Substring(3, 4);
                configuration.CardType4 = hidReportData.Substring(7, 4);

                configuration.SupportsExtendedConfiguration = true;

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.GetExtendedConfiguration] " + "Card reader supports 4 card types - CardType3='" + configuration.CardType3 + "', CardType4='" + configuration.CardType4 + "'");
            }
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(GetExtendedConfiguration)}] Method exit - SupportsExtendedConfiguration={configuration.SupportsExtendedConfiguration}");

            return configuration;
        }

        /// <summary>
        /// Saves the current configuration to flash memory
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        /// <returns>true if configuration save operation is successfull, otherwise false</returns>
        private bool SaveConfiguration(string accessoryContextId, IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.SaveConfiguration] Saving configuration to flash memory (accessoryContextId=" + accessoryContextId + ")");

            string cmd = (FlashWriteCmd + ZeroPad20) + CarriageReturn;

            string reportData = ExecuteCommand(accessoryContextId, cmd, accessoriesProxy);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.SaveConfiguration] called : reportData - " + reportData);

            // Success means only that the FW0 reply started with "R" or "ES1". ExecuteCommand
            // turns every other outcome into null.
            return (reportData != null);
        }

        /// <summary>
        /// Checks if the supplied cardtype is LEGIC
        /// </summary>
        /// <param name="cardType">cardtype to check</param>
        /// <returns>true if card type is Legic, otherwise false</returns>
        private bool IsLegicCard(string cardType)
        {
            // This is an exact, case-sensitive string match against the two Legic type codes.
            bool isLegic = (cardType == LegicCardAdvant || cardType == LegicCardPrime);

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                                       $"[{nameof(Mfp24CardReaderHelper)}.{nameof(IsLegicCard)}] {cardType} is Legic: {isLegic}");

            return isLegic;
        }

        /// <summary>
        /// Checks if the supplied cardTypes are with LEGIC
        /// </summary>
        /// <param name="suppliedCardType1">first cardtype to check</param>
        /// <param name="suppliedCardType2">second cardtype to check</param>
        /// <param name="suppliedCardType3">third cardtype to check</param>
        /// <param name="suppliedCardType4">Fourth cardtype to check</param>
        /// <param name="supportsExtendedConfiguration">Whether the reader holds four card types; a two-type reader has no types 3 and 4 to check</param>
        /// <returns>true if any supplied cardtype is unsupported, otherwise false</returns>
        private bool IsUnsupportedCardTypeForLegicReader(string suppliedCardType1, string suppliedCardType2, string suppliedCardType3, string suppliedCardType4, bool supportsExtendedConfiguration)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                                       $"[{nameof(Mfp24CardReaderHelper)}.{nameof(IsUnsupportedCardTypeForLegicReader)}] Legic compatibility analysis - TypeLegicFlags=[{IsLegicCard(suppliedCardType1)}, {IsLegicCard(suppliedCardType2)}, {IsLegicCard(suppliedCardType3)}, {IsLegicCard(suppliedCardType4)}], HasUnsupported={!IsLegicCard(suppliedCardType1) || !IsLegicCard(suppliedCardType2) || !IsLegicCard(suppliedCardType3) || !IsLegicCard(suppliedCardType4)}");

            // Types 1 and 2, and on a four-type reader types 3 and 4 too, must be Legic types for
            // this to return false.
            return (!IsLegicCard(suppliedCardType1) || !IsLegicCard(suppliedCardType2)) ||
                   (supportsExtendedConfiguration && (!IsLegicCard(suppliedCardType3) || !IsLegicCard(suppliedCardType4)));
        }

        /// <summary>
        /// Executes the specified command on the card reader
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="command">Command to execute</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        /// <returns>rawData if successfull reading from card reader, otherwise null</returns>
        private string ExecuteCommand(string accessoryContextId, string command, IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ExecuteCommand] Executing HID command: " + command + " (accessoryContextId=" + accessoryContextId + ")");

            HidReport helperConfiguration = new HidReport();
            // Encoding.Default is the system ANSI code page. The commands here are plain ASCII, so
            // each character becomes one byte. Every command built in this class is 24 characters
            // including the carriage return, for example "GS0" (3) plus 20 zeros plus "\r" (1).
            helperConfiguration.data = Encoding.Default.GetBytes(command);
            helperConfiguration.reportType = HidReportType.OutputReport;

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(ExecuteCommand)}] hidreport {helperConfiguration}");

            try
            {
                accessoriesProxy.HidWriteReport(accessoryContextId, helperConfiguration);

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ExecuteCommand] HID write successful - reading response");

                HidReport reportBuffer = accessoriesProxy.HidReadReport(accessoryContextId, HidReportType.OutputReport);
                // A null buffer becomes an empty string. That string fails the "R" test below and
                // so also ends as a null return.
                string reportData = ((reportBuffer == null) ? "" : Encoding.Default.GetString(reportBuffer.data));

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ExecuteCommand] reportData - " + reportData);

                // A reply counts as valid only when it starts with "R". The single exception is a
                // reply starting with "ES1", which a reader that supports only two card types
                // sends for the extended query and which is passed back unchanged. Any other
                // reply, including an empty one from a null buffer, ends in the catch below and
                // becomes null.
                if (reportData == null || reportData.Length < 1 || reportData.Substring(0, 1) != "R")
                {
                    if (reportData.Substring(0, 3) == "ES1")
                    {
                        _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                            "[Mfp24CardReaderHelper.ExecuteCommand] HidReadReport done. Card Reader Suppoprts 2 card types. Data: " + reportData);
                        return reportData;
                    }
                    else
                    {
                        _logger.Runtime.LogError(Constants.Vendor.Hp,
                            "[Mfp24CardReaderHelper.ExecuteCommand] Invalid response data: '" + reportData + "' (expected 'R' or 'ES1')");
                        throw new Exception("[Mfp24CardReaderHelper.ExecuteCommand] HidReadReport failed, it returned invalid data - " + reportData);
                    }
                }

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ExecuteCommand] HidReadReport done. Data: " + reportData);
                return reportData;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp, "Exception in [Mfp24CardReaderHelper.ExecuteCommand]: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Executes the reconfigure at the card reader
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="command">Reconfigure command</param>
        /// <param name="accessoriesProxy">OXPd accessory  instance</param>
        private void ReconfigureCardReader(string accessoryContextId, string command, IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ReconfigureCardReader] Reconfiguring with command: " + command);

            // Log the bit settings being applied if this is an SS0 command
            if (command.StartsWith(SetSettingsCmd0) && command.Length >= MinHidReportLength)
            {
                string appliedSettingsHead = command.Substring(3, 8); // Extract the 8-char settings part
                _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ReconfigureCardReader] SS0 command detected - analyzing configuration bytes:");
                LogSS0CommandBitDetails(appliedSettingsHead);
            }

            HidReport helperConfiguration = new HidReport();
            helperConfiguration.data = Encoding.Default.GetBytes(command);
            helperConfiguration.reportType = HidReportType.OutputReport;

            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                $"[{nameof(Mfp24CardReaderHelper)}.{nameof(ReconfigureCardReader)}] hidreport - {helperConfiguration}");

            try
            {
                // The write is not followed by a read. Any reply is picked up later by the GS0
                // verification below.
                accessoriesProxy.HidWriteReport(accessoryContextId, helperConfiguration);

                _logger.Runtime.LogVerbose(Constants.Vendor.Hp, 
                    "[Mfp24CardReaderHelper.ReconfigureCardReader] Successfully wrote the default settings to the card reader.");

                // Verify the reconfigure command was successful by reading back the settings
                string verifyCmd = GetSettingsCmd + ZeroPad20 + CarriageReturn;
                // Failures in the read-back are logged and swallowed. Only a failed write
                // propagates, and it is rethrown with just its message.
                try
                {
                    string verifyResponse = this.ExecuteCommand(accessoryContextId, verifyCmd, accessoriesProxy);
                    if (!string.IsNullOrEmpty(verifyResponse) && verifyResponse.Length >= MinHidReportLength)
                    {
                        string actualSettings = verifyResponse.Substring(3, 8);
                        _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                                        "[Mfp24CardReaderHelper.ReconfigureCardReader] Post-write verification - analyzing applied bits:");
                        LogSS0CommandBitDetails(actualSettings);
                    }
                }
                catch (Exception verifyEx)
                {
                    _logger.Runtime.LogError(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.ReconfigureCardReader] Verification failed (non-critical) - " + verifyEx.Message);
                }
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ReconfigureCardReader] " + ex.Message);

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Resets the card reader to factory defaults using FD0 command
        /// </summary>
        /// <param name="accessoryContextId">Context id of the accessory from OXPd</param>
        /// <param name="accessoriesProxy">OXPd accessory instance</param>
        /// <returns>true if factory default reset is successful, otherwise false</returns>
        private bool ResetToFactoryDefaults(string accessoryContextId, IAccessoriesProxy accessoriesProxy)
        {
            _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                "[Mfp24CardReaderHelper.ResetToFactoryDefaults] Resetting card reader to factory defaults (accessoryContextId=" + accessoryContextId + ")");

            try
            {
                string cmd = (FactoryDefaultCmd + ZeroPad20) + CarriageReturn;

                string reportData = ExecuteCommand(accessoryContextId, cmd, accessoriesProxy);

                // Any non-empty reply counts as a successful reset, because ExecuteCommand already
                // turned invalid replies into null.
                if (!string.IsNullOrEmpty(reportData))
                {
                    _logger.Runtime.LogVerbose(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.ResetToFactoryDefaults] Successfully reset card reader to factory defaults");

                    // Verify factory reset by reading back the configuration
                    this.ValidateFactoryResetConfiguration(accessoryContextId, accessoriesProxy);

                    return true;
                }
                else
                {
                    _logger.Runtime.LogError(Constants.Vendor.Hp,
                        "[Mfp24CardReaderHelper.ResetToFactoryDefaults] Factory default reset failed - no response from device");
                    return false;
                }
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp,
                    "[Mfp24CardReaderHelper.ResetToFactoryDefaults] Factory default reset failed - " + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Validates factory reset configuration by reading back device settings
        /// </summary>
        /// <param name="accessoryContextId">OXPd accessory context identifier</param>
        /// <param name="accessoriesProxy">OXPd accessory instance</param>
        /// <remarks>
        /// Performs post-reset verification by:
        /// - Reading current device configuration via GS0 command
        /// - Logging detailed bit analysis of reset configuration
        /// </remarks>
        private void ValidateFactoryResetConfiguration(string accessoryContextId, IAccessoriesProxy accessoriesProxy)
        {
            // Read-back is for logging only. Every failure is logged and swallowed, and the reset
            // result does not depend on it.
            try
            {
                // Verify factory reset by reading back the configuration
                string cmd = ("GS0" + ZeroPad20 + CarriageReturn);

                string helperConfiguration = ExecuteCommand(accessoryContextId, cmd, accessoriesProxy);

                // 11 characters cover the 3-character prefix plus the 8-character head.
                if (!string.IsNullOrEmpty(helperConfiguration) && helperConfiguration.Length >= 11)
                {
                    string settingsHead = helperConfiguration.Substring(3, 8);
                    _logger.Runtime.LogVerbose(Constants.Vendor.Hp, 
                        "[Mfp24CardReaderHelper.ResetToFactoryDefaults] Factory reset verification - analyzing reset configuration bits:");
                    LogSS0CommandBitDetails(settingsHead);
                }
            }
            catch (Exception verifyEx)
            {
                _logger.Runtime.LogError(Constants.Vendor.Hp, 
                    "[Mfp24CardReaderHelper.ResetToFactoryDefaults] Factory reset verification failed - " + verifyEx.Message);
            }
        }
        #endregion
    }
}
