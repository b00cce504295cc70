/*
 * Loads card decode defaults from two XML files in the HP app-data location at construction and
 * exposes them as a DecodeCardParms array. The constructor order matters: SetDataDecodeDefaults
 * must fill _dataDecodeDefaults before SetDefaultCardDecodeSettings copies each card type entry
 * into the array. Each step catches and logs its own exceptions, so a missing or malformed file
 * does not fail construction. In that case the matching field stays null, and a failed
 * decode-defaults load leaves DefaultCardDecodeSettings null.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class DefaultCardDecodeSettingsProvider :
        IDefaultCardDecodeSettingsProvider
    {
        private readonly ILogProvider _logger;

        /// <summary>
        /// Deserialized from DataDecodeDefaults.xml; null if that load failed.
        /// </summary>
        private DataDecodeDefaults _dataDecodeDefaults;

        /// <summary>
        /// Deserialized from CardTypes.xml; null if that load failed.
        /// </summary>
        private CommonCardReaderCardTypes _commonCardReaderCardTypes;

        /// <summary>
        /// Null when loading or copying failed; the public setter lets other code replace it after
        /// construction.
        /// </summary>
        public DecodeCardParms[] DefaultCardDecodeSettings { get; set; }
        
        public DefaultCardDecodeSettingsProvider(ILogProvider logger) 
        {
            _logger = logger;
            // Must run before SetDefaultCardDecodeSettings, which reads the field this sets.
            SetDataDecodeDefaults();

            SetCommonCardReaderCardTypes();
            SetDefaultCardDecodeSettings();
        }

        private void SetDefaultCardDecodeSettings()
        {
            try
            {
                _logger.Runtime.Log(
                    Vendor.HP,
                    "[DefaultCardDecodeSettingsProvider.SetDefaultCardDecodeSettings] setting DefaultCardDecodeSettings property.");

                // The array is sized to the entry count. A null _dataDecodeDefaults throws here,
                // and the catch below leaves the property null.
                var cardDecoderParamsArray = new DecodeCardParms[_dataDecodeDefaults.CardType.Count()];

                int i = 0;
                // The manual index keeps the array in the same order as the entries in the XML.
                foreach (var dataDecodeDefaultsCardType in _dataDecodeDefaults.CardType)
                {
                    cardDecoderParamsArray[i] = new DecodeCardParms
                    {
                        Value = dataDecodeDefaultsCardType.Value,
                        FAC_ID_Delim = dataDecodeDefaultsCardType.FAC_ID_Delim,
                        numBits = dataDecodeDefaultsCardType.NumDataBits,
                        LeadParity = dataDecodeDefaultsCardType.LeadingParity,
                        TrailParity = dataDecodeDefaultsCardType.TrailingParity,
                        IDBits = dataDecodeDefaultsCardType.IDBits,
                        FACDigits = dataDecodeDefaultsCardType.FACDigits,
                        IDDigits = dataDecodeDefaultsCardType.IDDigits,
                        CardSize = dataDecodeDefaultsCardType.CardSize,
                        SendFAC = dataDecodeDefaultsCardType.SendFAC,
                        FACHex = dataDecodeDefaultsCardType.FACHex,
                        SendID = dataDecodeDefaultsCardType.SendID,
                        IdHex = dataDecodeDefaultsCardType.IdHex,
                        FixedFAC_ID = dataDecodeDefaultsCardType.FixedFAC_ID,
                        RdOnlyCardSize = dataDecodeDefaultsCardType.RdOnlyCardSize,
                        InvertWeigand = dataDecodeDefaultsCardType.InvertWeigand,
                        BitMath_64 = dataDecodeDefaultsCardType.BitMath_64,
                        ReverseWeigandBytes = dataDecodeDefaultsCardType.ReverseWeigandBytes,
                        ReverseWeigandBits = dataDecodeDefaultsCardType.ReverseWeigandBits
                    };

                    i++;
                }

                // The array is assigned only after every entry is copied, so a failure midway
                // leaves the property null rather than partly filled.
                DefaultCardDecodeSettings = cardDecoderParamsArray;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(
                    Vendor.HP,
                    ex,
                    "Exception caught in [DefaultCardDecodeSettingsProvider.SetDefaultCardDecodeSettings]");
            }
        }

        private void SetDataDecodeDefaults()
        {
            FileStream fileStream = null;

            try
            {
                _logger.Runtime.Log(Vendor.HP,
                    "[DefaultCardDecodeSettingsProvider.SetDataDecodeDefaults] processing DataDecodeDefaults.xml");
                    // The file is opened read-only from the HP vendor folder that AppDataLocator
                    // resolves.
                    fileStream = new FileStream(AppDataLocator.GetFile(Vendor.HP, "DataDecodeDefaults.xml"), FileMode.Open, FileAccess.Read);
                var serializer = new XmlSerializer(typeof(DataDecodeDefaults));
                this._dataDecodeDefaults = (DataDecodeDefaults)serializer.Deserialize(fileStream);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(
                    Vendor.HP,
                    ex,
                    "Exception caught in [DefaultCardDecodeSettingsProvider.SetDataDecodeDefaults]");
            }
            finally
            {
                // The stream is closed whether or not deserialization succeeded. The null check
                // covers a FileStream constructor that threw.
                fileStream?.Close();
            }
        }

        private void SetCommonCardReaderCardTypes()
        {
            FileStream fs = null;

            try
            {
                _logger.Runtime.Log(Vendor.HP,
                    "[DefaultCardDecodeSettingsProvider.SetCommonCardReaderCardTypes] processing CardTypes.xml");
                // Same load pattern as DataDecodeDefaults.xml; failures are logged and leave
                // _commonCardReaderCardTypes null.
                fs = new FileStream(AppDataLocator.GetFile(Vendor.HP, "CardTypes.xml"), FileMode.Open, FileAccess.Read);
                var s = new XmlSerializer(typeof(CommonCardReaderCardTypes));
                this._commonCardReaderCardTypes = (CommonCardReaderCardTypes)s.Deserialize(fs);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(
                    Vendor.HP,
                    ex,
                    "Exception caught in [DefaultCardDecodeSettingsProvider.SetCommonCardReaderCardTypes]");
            }
            finally
            {
                fs?.Close();
            }
        }
    }
}
