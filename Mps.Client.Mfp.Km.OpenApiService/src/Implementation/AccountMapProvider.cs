/*
 * Builds one charge table for account-based charging when the provider is constructed, and sets
 * Initialized to report whether filling finished. For each of four document settings it scales
 * fixed copy and print page rates by the matching multiplier and adds unscaled scan and fax rates.
 * Finish-up prices are set once after the loop. An error during filling is logged and leaves
 * Initialized false instead of escaping the constructor.
 */
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
    /// <summary>
    /// Implements <see cref="IAccountMapProvider"/>.
    /// </summary>
    public class AccountMapProvider : IAccountMapProvider
    {
        private ILogProvider _logger;

        public AccountMapProvider(ILogProvider logger)
        {
            _logger = logger;
            Initialize();
        }
        /// <summary>
        /// True only when Initialize ran to the end without an exception; check it before relying
        /// on AccountMap.
        /// </summary>
        public bool Initialized { get; set; }

        public AccountMap AccountMap { get; set; }
        private void Initialize()
        {
        AccountMap = new AccountMap();
            try
            {
             

                // The bound 4 matches the length of AccountMap.Multiplier; each pass adds one
                // entry to each document list, with the loop index passed as its ID or constructor
                // argument.
                for (int i = 0; i < 4; i++)
                   {
                    decimal multiplier = AccountMap.Multiplier[i];

            #region Charge setting of the copy and print(It corresponds to 4 sheets (other than designations size and plain paper A4).)

                    DocumentChargeSetting copyChargeSetting = new DocumentChargeSetting(i);
                    // Example for i = 3 (multiplier 2.50): black simplex is 0.03 × 2.50 = 0.075
                    // and full-color duplex is 0.1 × 2.50 = 0.25; for i = 0 every base rate is
                    // halved.
                    copyChargeSetting.Color.Black.Simplex = 0.03M * multiplier;
                    copyChargeSetting.Color.Black.Duplex = 0.05M * multiplier;
                    copyChargeSetting.Color.FullColor.Simplex = 0.06M * multiplier;
                    copyChargeSetting.Color.FullColor.Duplex = 0.1M * multiplier;
                    copyChargeSetting.Color.MonoColor.Simplex = 0.05M * multiplier;
                    copyChargeSetting.Color.MonoColor.Duplex = 0.09M * multiplier;
                    copyChargeSetting.Color.NoImage.Simplex = 0.02M * multiplier;
                    copyChargeSetting.Color.NoImage.Duplex = 0.03M * multiplier;
                    copyChargeSetting.Papers.Add(PaperType.PlainPaperA4);
                // The same object goes into both Copy and Print, so a later change to one list's
                // entry also changes the other's.
                AccountMap.ChargeSetting.Copy.Documents.Add(copyChargeSetting);
                AccountMap.ChargeSetting.Print.Documents.Add(copyChargeSetting);

                // Carries the same scaled rates as the document setting above but gets no paper
                // type; it fills the GeneralDocuments lists, again shared by Copy and Print.
                GeneralDocumentChargeSetting copyGeneralChargeSetting = new GeneralDocumentChargeSetting(i);
                    copyGeneralChargeSetting.Color.Black.Simplex = 0.03M * multiplier;
                    copyGeneralChargeSetting.Color.Black.Duplex = 0.05M * multiplier;
                    copyGeneralChargeSetting.Color.FullColor.Simplex = 0.06M * multiplier;
                    copyGeneralChargeSetting.Color.FullColor.Duplex = 0.1M * multiplier;
                    copyGeneralChargeSetting.Color.MonoColor.Simplex = 0.05M * multiplier;
                    copyGeneralChargeSetting.Color.MonoColor.Duplex = 0.09M * multiplier;
                    copyGeneralChargeSetting.Color.NoImage.Simplex = 0.02M * multiplier;
                    copyGeneralChargeSetting.Color.NoImage.Duplex = 0.03M * multiplier;
                AccountMap.ChargeSetting.Copy.GeneralDocuments.Add(copyGeneralChargeSetting);
               AccountMap.ChargeSetting.Print.GeneralDocuments.Add(copyGeneralChargeSetting);
                #endregion

                #region Charge setting of the scan, send fax

                ScanDocumentChargeSetting scanChargeSeting = new ScanDocumentChargeSetting();
                    scanChargeSeting.ID = i;
                    // Scan rates ignore the multiplier, so all four scan entries carry 0.02 for
                    // every color type and destination.
                    scanChargeSeting.ColorType.Black.NetworkFax = 0.02M;
                    scanChargeSeting.ColorType.Black.Pull = 0.02M;
                    scanChargeSeting.ColorType.Black.Push = 0.02M;
                    scanChargeSeting.ColorType.FullColor.NetworkFax = 0.02M;
                    scanChargeSeting.ColorType.FullColor.Pull = 0.02M;
                    scanChargeSeting.ColorType.FullColor.Push = 0.02M;
                    scanChargeSeting.ColorType.GrayScale.NetworkFax = 0.02M;
                    scanChargeSeting.ColorType.GrayScale.Pull = 0.02M;
                    scanChargeSeting.ColorType.GrayScale.Push = 0.02M;
                AccountMap.ChargeSetting.Scan.Documents.Add(scanChargeSeting);
                #endregion

                #region Charge setting of the Fax

                FaxDocumentChargeSetting faxChargeSetting = new FaxDocumentChargeSetting();
                    faxChargeSetting.ID = i;
                    faxChargeSetting.Standard = 0.1M;
                    faxChargeSetting.Fine = 0.15M;
                    faxChargeSetting.SuperFine = 0.2M;
                    faxChargeSetting.UltraFine = 0.25M;

                // One fax setting instance is shared by both lines; Communication and Connect are
                // set to zero on every pass, which gives the same result as setting them once.
                AccountMap.ChargeSetting.FaxLine1.Documents.Add(faxChargeSetting);
                AccountMap.ChargeSetting.FaxLine1.Communication = 0M;
                AccountMap.ChargeSetting.FaxLine1.Connect = 0M;

                AccountMap.ChargeSetting.FaxLine2.Documents.Add(faxChargeSetting);
                AccountMap.ChargeSetting.FaxLine2.Communication = 0M;
                AccountMap.ChargeSetting.FaxLine2.Connect = 0M;
                #endregion

            }
            #region Charge setting of copy(Finish-up functions)

            // Set once after the loop and not scaled by any multiplier; Copy and Print receive
            // identical values.
            AccountMap.ChargeSetting.Copy.FinishUp.BookletFold = 0.15M;
                AccountMap.ChargeSetting.Copy.FinishUp.OtherFold = 0.1M;
                AccountMap.ChargeSetting.Copy.FinishUp.Punch = 0.02M;
                AccountMap.ChargeSetting.Copy.FinishUp.OnePointStaple = 0.06M;
                AccountMap.ChargeSetting.Copy.FinishUp.MultiPointStaple = 0.08M;
            #endregion

            #region Charge setting of print(Finish-up functions)

            AccountMap.ChargeSetting.Print.FinishUp.BookletFold = 0.15M;
                AccountMap.ChargeSetting.Print.FinishUp.OtherFold = 0.1M;
                AccountMap.ChargeSetting.Print.FinishUp.Punch = 0.02M;
                AccountMap.ChargeSetting.Print.FinishUp.OnePointStaple = 0.06M;
                AccountMap.ChargeSetting.Print.FinishUp.MultiPointStaple = 0.08M;
            #endregion
            Initialized = true;
             }
        catch (System.Exception ex)
        {
            // The exception is logged and swallowed, so the constructor does not throw for it;
            // AccountMap stays non-null and keeps whatever entries were added before the error.
            _logger.Deployment.LogError(Vendor.DradeVio, ex, "Exception caught in [AccountMapProvider.Initialize]");
            Initialized = false;
        }
        }
    }
}
