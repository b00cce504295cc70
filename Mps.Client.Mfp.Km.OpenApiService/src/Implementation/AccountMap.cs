/*
 * Holds the default charge configuration: a currency code, a decimal-place count, four price
 * multipliers and a charge-setting object with its copy, print, scan and both fax-line sections
 * switched on.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;


namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
    public class AccountMap
    {
        /// <summary>
        /// Charge setting information
        /// </summary>
        public ChargeSettingInfo ChargeSetting;

        /// <summary>
        /// Multiplier
        /// </summary>
        public decimal[] Multiplier;

        /// <summary>
        /// Currency
        /// </summary>
        public string Currency;

        /// <summary>
        /// DecimalPlaces
        /// </summary>
        public int DecimalPlaces;


        public AccountMap()
        {
            Currency = "USD";
            DecimalPlaces = 2;
            // AccountMapProvider reads exactly four entries by index, so a shorter array makes its
            // loop throw; entry i scales the per-page copy and print rates of document setting i.
            Multiplier = new decimal[4] { 0.50M, 1.00M, 2.00M, 2.50M };

            ChargeSetting = new ChargeSettingInfo();
            ChargeSetting.Copy.Enabled = true;
            ChargeSetting.Print.Enabled = true;
            ChargeSetting.Scan.Enabled = true;
            ChargeSetting.FaxLine1.Enabled = true;
            ChargeSetting.FaxLine2.Enabled = true;
        }

    }
}
