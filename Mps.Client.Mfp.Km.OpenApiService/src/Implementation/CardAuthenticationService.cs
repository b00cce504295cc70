/*
 * Handles authentication callbacks from the device for one asset: it finds the session by the
 * asset id in the request, fills in the device response, and for card logins turns the reader's
 * raw bytes into a card id string. Browser logins that use no card are allowed at once. Unlocked
 * sessions are acknowledged without reading the card. Any other swipe is decoded by one of two
 * helpers, chosen by the reader's product string, and the helpers take their settings from the
 * environment object. After a configured delay, a background task publishes the result as a card
 * swipe event, so the handler returns to the device before the event is sent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Text;
using System.Threading.Tasks;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Profiling;
using Mps.Client.Mfp.Service.Commons.Profiling.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Evritro.Core.CustomerContext.Interfaces;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces;
using ElteLix.Mps.Client.Mfp;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Constants = ElteLix.Mps.Client.Mfp.Constants;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
    public class CardAuthenticationService : ICardAuthenticationService
    {
        /// <summary>
        /// The log and profiling services are only written to; they never change what the handler
        /// returns.
        /// </summary>
        private readonly ILogProvider _logger;
        private readonly IProfilingService _profilingService;
        private readonly IKmDeviceManager _deviceManager;
        /// <summary>
        /// The environment supplies every reader setting used below: the transmit delay, the forced
        /// keystroking switch, and the mask, shift and reverse values for CCID readers.
        /// </summary>
        private readonly ISppAuthenticationService _authenticationService;
        private readonly ISessionService _sessionService;
        private readonly ElteLix.Mps.Client.Mfp.Km.Commons.Interface.IKmEnvironment _kmEnvironment;
        private readonly Func<ElteLix.Mps.Client.Mfp.Km.Commons.Interface.IKmDevice> _kmDeviceFactory;
        /// <summary>
        /// Receives each decoded swipe as a CardReaderEvent, always from a background task and
        /// never on the callback thread.
        /// </summary>
        private readonly IEventPublisher _cardEventQueueWriter;
        private readonly ICustomerContextHelper _customerContextHelper;

        /// <summary>
        /// Only stores the dependencies. No call is made and nothing is checked here.
        /// </summary>
        public CardAuthenticationService(ILogProvider logger, IProfilingService profilingService, IKmDeviceManager deviceManager, 
            ISppAuthenticationService authenticationService, ISessionService sessionService, ElteLix.Mps.Client.Mfp.Km.Commons.Interface.IKmEnvironment kmEnvironment,
            Func<ElteLix.Mps.Client.Mfp.Km.Commons.Interface.IKmDevice> kmDeviceFactory, 
            IEventPublisher cardEventQueueWriter, ICustomerContextHelper customerContextHelper)
        {
            _logger = logger;
            _profilingService = profilingService;
            _deviceManager = deviceManager;
            _authenticationService = authenticationService;
            _sessionService = sessionService;
            _kmEnvironment = kmEnvironment;
            _kmDeviceFactory = kmDeviceFactory;
            _cardEventQueueWriter = cardEventQueueWriter;
            _customerContextHelper = customerContextHelper;
        }

        /// <summary>
        /// OnUserAuthenticate handler. Implementation of the IAppCallbackListener interface.
        /// </summary>
        public void OnUserAuthenticate(object sender, UserAuthenticateWithBrowserEventArgs e)
        {
            CardReaderEvent cardEvent;
            // Stays Guid.Empty until MfpNode parses. The profiling checkpoint below is keyed on
            // this value.
            Guid guidAssetId = Guid.Empty;
            KmSession session = null;
            // One try covers both the asset id parse and the session lookup, so a failure in
            // either one ends the callback with Result false.
            try
            {
                if (Guid.TryParse(e.Request.MfpNode, out guidAssetId))
                {
                    guidAssetId = Guid.Parse(e.Request.MfpNode);
                    // The asynchronous lookup is blocked on, because the callback has to fill
                    // e.Response before it returns.
                    session = KmSession.Convert(_sessionService.GetSessionAsync(guidAssetId).GetAwaiter().GetResult());
                }
                else
                {
                    _logger.Runtime.LogError(Constants.Vendor.Konica, "MfpNode value is not valid assetId");
                    e.Response.Result = false;
                    return;
                }
                
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Constants.Vendor.Konica, ex, "[CardAuthenticationService.OnUserAuthenticate] Error getting session");
                e.Response.Result = false;
                return;
            }

            // Runs only once a session has been found, so each checkpoint belongs to a known
            // asset.
            _profilingService.RecordCheckpoint(guidAssetId.ToString(), Mps.Client.Mfp.Service.Commons.Profiling.Category.CardSwipeProcessing, Constants.Vendor.Konica,
                "[CardAuthenticationService.OnUserAuthenticate] Processing card swipe");
            _logger.Runtime.LogVerbose(Constants.Vendor.Konica, "[CardAuthenticatioService.OnUserAuthenticate]");

            // Result is set to true before any branching. Each later rejection sets it back to
            // false and returns straight away.
            e.Response.Result = true;

            e.Response.EnableAuthenticationParameters = true;
            e.Response.EnableAuthenticationCacheParameters = true;
            // These cache and custom parameter values are written into every response that gets
            // past the session lookup, whether or not a card was used.
            e.Response.AuthenticationCacheParameters[0] = "1"; //CardId
            e.Response.AuthenticationCacheParameters[1] = "2"; //UserId
            e.Response.AuthenticationCacheParameters[2] = "3"; //GroupPolicyNotoficationSetting
            e.Response.AuthenticationParameters[0] = 1; //custom authentication parameters are 1,2,3
            e.Response.AuthenticationParameters[1] = 2;
            e.Response.AuthenticationParameters[2] = 3;

            // The customer context covers the rest of the handler and is disposed on every return
            // inside the block.
            using (ICustomerContext customerCtx = _customerContextHelper.BeginCustomerContext(session.CustomerId, session.Device.AssetId.ToString(), session.User.UserId))
            {
                // No card type means a browser or keypad login. It is granted outright with
                // Completion true, and no card event is queued.
                if (e.Request.CardType == AuthenticationDeviceCardType.None)
                {
                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticatioService.OnUserAuthenticate] Authentication request was not from a card.");

                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticatioService.OnUserAuthenticate] User name: " + e.Response.User.UserName);
                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticatioService.OnUserAuthenticate] User Id: " + e.Response.User.UserID);

                    // See https://developers.kmbs.dradevio.us/documentation/OA_Authentication/browser_authentication_methods_capabilities.html#cache-parameters
                    if (e.Request.AuthenticationCacheParameters != null && e.Request.AuthenticationCacheParameters.Length > 0)
                    {
                        string authParams = "Authentication Parameters: ";
                        foreach (string param in e.Request.AuthenticationCacheParameters)
                        {
                            authParams = authParams + param.ToString() + ", ";
                        }
                        // Removes the trailing ", " left by the loop, so the values "a" and "b"
                        // are logged as "Authentication Parameters: a, b".
                        authParams = authParams.Substring(0, authParams.Length - 2);
                        _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticatioService.OnUserAuthenticate] " + authParams);
                    }

                    // After the user name is entered and authenticated then allow login before asking for the password.
                    e.Response.AllowLogin = true;

                    // After the password is entered and authenticated then allow scan, save, print, etc operations.
                    e.Response.AllowPrint = true;

                    e.Response.Completion = true;
                    return;
                }

                // When the session is already unlocked, the swipe is acknowledged without reading
                // the card stream, and no event is published.
                if (session.IsUnlocked)
                {
                    e.Response.Result = true;
                    e.Response.ErrorMessage = null;
                    e.Response.Completion = false;
                    return;
                }

                _logger.Runtime.LogVerbose(Constants.Vendor.Konica, "[CardAuthenticationService.OnUserAuthenticate] MFP > APP: Authentication request from the " + e.Request.AuthenticationDevice.Product);

                // The match ignores case, because the product text is lowered before the search.
                // Any other product string is sent to the CCID decoder.
                bool isKeyboardReader = e.Request.AuthenticationDevice.Product.ToLower().Contains("keyboard emulation card reader");
                Stream cardStream = e.Request.AuthenticationData;
                string cardId = string.Empty;

                // There are two different reader types out there.  One type sends the card id like a PC keyboard (one typed character at a time.
                // The second type reads the card, sends an "end of card" signal and expects the application to get the card data from the card reader.

                // We use the Product property to determine if this is a key stroking reader.  
                // Competitors report the following:
                // HID OmniKey 5421 CL shows up as - HID OMNIKEY 5421 CL
                // HID OmniKey 5427 CK shows up as - HID OMNIKEY 5427 CK
                // Elatec TWN4 shows up as - keyboard emulation card reader 
                // Motorola/Symbol CS1504 shows up as -  4210395532 COSTMP 1 COSTMP

                // The device also report the following values:
                // EventType - Almost always "1" for mens / "2" for copier
                // Product - See above
                // ProductId - Not unique. Do not match the engineering data on the device management card.  Always the same for keyboard readers.
                // ProductType - 1 = keyboard, 4 = HID
                // VendorId - Corresponds to reader vendor, does not match the engineering data on the device managgement card.

                if (isKeyboardReader)
                {
                    // Any exception from either decoder, such as an error while reading the
                    // stream, becomes a rejected login with a message shown on the device.
                    try
                    {
                        cardId = GetCardIdFromKeyStrokingReader(cardStream);
                    }
                    catch
                    {
                        _logger.Runtime.LogError(Constants.Vendor.Konica, "[CardAuthenticationService.OnUserAuthenticate] APP > MFP: Data from card is invalid - rejecting login" + Environment.NewLine);
                        e.Response.Result = false;
                        e.Response.ErrorMessage = "Login error\\Data from your card is invalid!";
                        return;
                    }
                }
                else
                {
                    // CCID-compatible USB reader, expect the authentication data to be a hex-format card ID to be base 16 ulong like 7031C40E
                    // https://learn.microsoft.com/en-us/dotnet/api/system.bitconverter.toint64?view=net-7.0
                    try
                    {
                        cardId = GetCardIdFromCcidReader(cardStream);
                    }
                    catch
                    {
                        _logger.Runtime.LogError(Constants.Vendor.Konica, "[CardAuthenticationService.OnUserAuthenticate] APP > MFP: Data from card is invalid - rejecting login" + Environment.NewLine);
                        e.Response.Result = false;
                        e.Response.ErrorMessage = "Login error\\Data from your card is invalid!";
                        return;
                    }        
                }

                // The event carries the asset, customer and device password from the session and
                // the reader's IP address. The attestation and context fields stay null, and Pid
                // and Vid stay 0.
                cardEvent = new CardReaderEvent
                {
                    AccessoriesContextId = null,
                    AssetId = guidAssetId,
                    CardId = cardId,
                    CustomerId = session.CustomerId,
                    DeviceAttestationToken = null,
                    DeviceAttestationUsername = null,
                    DeviceIpAddress = e.IPAddress,
                    DevicePassword = session.DevicePassword,
                    EventType = "CardSwipe",
                    Pid = 0,
                    UiType = "",
                    Vid = 0
                };

                _logger.Runtime.LogVerbose(Constants.Vendor.Konica, $"[CardAuthenticationService.OnUserAuthenticate] Submitting swipe {cardEvent.CardId} to Queue after delay: {_kmEnvironment.CardSwipeTransmitDelay}ms.");

#pragma warning disable CS4014 // chosen pattern for background tasks
                // The task is not awaited, so the response below reaches the device first. An
                // exception thrown inside the task is never seen by this handler.
                Task.Run(async () =>
                {
                    // CardSwipeTransmitDelay is in milliseconds. For example, 500 holds the
                    // broadcast back for half a second after the callback returns.
                    await Task.Delay(_kmEnvironment.CardSwipeTransmitDelay);
                    await _cardEventQueueWriter.BroadcastCardEventAsync(cardEvent);
                });
#pragma warning restore CS4014 // chosen pattern for background tasks

                // Completion false tells the device that this callback has not finished the login.
                // Result true only marks the swipe as accepted.
                e.Response.Result = true;
                e.Response.ErrorMessage = null;
                e.Response.Completion = false;
            }
        }

        // Ascii
        private string GetCardIdFromKeyStrokingReader(Stream stream)
        {
            _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromKeyStrokingReader] Processing Card ID");

            int[] n = new int[stream.Length];
            string cardId = string.Empty;

            // With forced keystroking, each byte becomes two hex digits, so bytes 0x31 0x32 give
            // "3132" instead of "12".
            if (_kmEnvironment.CustomCardReaderForceKeystroking)
            {
                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromKeyStrokingReader] Forcing keystroking algorithm");
                byte[] card = new byte[stream.Length];
                for (int i = 0; i < (int)stream.Length; i++)
                {
                    card[i] = (byte)stream.ReadByte();
                }

                cardId = this.HexBytesToString(card);
                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Card ID: " + cardId);
            }
            else
            {
                // Without forcing, each byte is taken as one character code, so bytes 0x31 0x32
                // give the card id "12".
                for (int i = 0; i < (int)stream.Length; i++)
                {
                    n[i] = (int)stream.ReadByte();
                    cardId += ((char)n[i]).ToString();
                }
            }

            _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromKeyStrokingReader] Card ID: " + cardId);
            return cardId;
        }

        /// <summary>
        /// CCID-compatible USB readers
        /// </summary>
        private string GetCardIdFromCcidReader(Stream stream)
        {
            _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Processing Card ID");

            // This branch does exactly what the forced keystroking branch of
            // GetCardIdFromKeyStrokingReader does: it turns every byte into two hex digits.
            if (_kmEnvironment.CustomCardReaderForceKeystroking)
            {
                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Forcing keystroking algorithm");
                string cardId = string.Empty;
                byte[] card = new byte[stream.Length];
                for (int i = 0; i < (int)stream.Length; i++)
                {
                    card[i] = (byte)stream.ReadByte();
                }

                cardId = this.HexBytesToString(card);
                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Card ID: " + cardId);
                return cardId;
            }
            else
            {
                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Using custom algorithm");
                ulong mask = 0;
                string strMask = _kmEnvironment.CustomCardReaderMask;
                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Mask: " + strMask);

                // Everything up to and including the first lowercase "x" is dropped, so
                // "0x00000000FFFFFFFF" becomes "00000000FFFFFFFF". An uppercase X is left in
                // place.
                int indexOfx = strMask.IndexOf("x", StringComparison.Ordinal);

                if (indexOfx >= 0)
                {
                    strMask = strMask.Substring(indexOfx + 1);
                }

                // Keeps at most 16 hex digits, which is the width of the 64-bit mask.
                if (strMask.Length > 16)
                {
                    strMask = strMask.Substring(0, 16);
                }

                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Mask: " + strMask);
                // The return value is ignored. If the mask text does not parse, mask stays 0.
                ulong.TryParse(strMask, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out mask);

                int shift = _kmEnvironment.CustomCardReaderShift;
                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Shift: " + shift);

                bool reverse = _kmEnvironment.CustomCardReaderReverse;
                _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Reverse: " + reverse);

                string strCardId = string.Empty;

                // Streams of up to 16 bytes are decoded as one 64-bit number. Only the first 8
                // bytes are read, and bytes 9 to 16 are ignored.
                if (stream.Length <= 16)
                {
                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Card data is <= 16 bytes but we're only using the first 8 bytes.");
                    int[] i = new int[8];
                    for (int k = 0; k < 8; k++)
                    {
                        // ReadByte returns -1 at the end of the stream, and Math.Max turns that
                        // into 0. A 4-byte stream is therefore padded with four zero bytes.
                        i[k] = Math.Max(0, stream.ReadByte());
                        strCardId += i[k].ToString("X2");
                    }

                    // With no mask and no shift, the id is the 16 hex digits of the first 8 bytes,
                    // in the order they were read.
                    if (mask == (ulong)0 && shift == 0)
                    {
                        _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Mask and shift were 0. No further processing can be done.");
                        _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Card ID: " + strCardId);
                        return strCardId;
                    }

                    byte[] input = new byte[8];
                    for (int k = 0; k < 8; k++)
                    {
                        input[k] = (byte)i[k];
                    }

                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Raw bytes: " + this.HexBytesToString(input));

                    // The bytes are reversed when the Reverse setting is false. On a little-endian
                    // machine, that makes the first byte read the most significant byte of the
                    // value built below.
                    if (!reverse)
                    {
                        _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Reversing bytes.");
                        Array.Reverse(input);
                        _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Raw bytes reversed: " + this.HexBytesToString(input));
                    }

                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Applying mask and shift.");
                    // Worked example with Reverse false: the bytes 01 02 03 04 05 06 07 08 are
                    // reversed, and this call then gives 0x0102030405060708.
                    ulong card = BitConverter.ToUInt64(input, 0);
                    string temp = string.Empty;
                    // The formatted strings are used only in log lines.
                    temp = string.Format("0x{0,16}", card.ToString("X16"));
                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Raw card data: " + temp);

                    temp = string.Format("0x{0,16}", mask.ToString("X16"));
                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Mask         : " + temp);

                    // Continuing the example, the mask 0x00000000FFFFFFFF leaves 0x05060708.
                    card = card & mask;
                    temp = string.Format("0x{0,16}", card.ToString("X16"));
                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Data & mask  : " + temp);

                    // A shift of 8 then gives 0x050607.
                    card = card >> shift;
                    temp = string.Format("0x{0,16}", card.ToString("X16"));
                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Shifted      : " + temp);

                    // The id is returned in decimal, so the example gives "329223".
                    strCardId = card.ToString();
                }
                else
                {
                    // Streams longer than 16 bytes are never masked or shifted. Every byte becomes
                    // two hex digits, so 20 bytes give 40 characters.
                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Card data is > 16 bytes converting the whole value to a hex string.");
                    strCardId = string.Empty;

                    for (int i = 0; i < (int)stream.Length; i++)
                    {
                        int card = (int)stream.ReadByte();
                        strCardId += card.ToString("X2");
                    }

                    _logger.Runtime.Log(Constants.Vendor.Konica, "[CardAuthenticationServices.GetCardIdFromCcidReader] Card ID      : " + strCardId);

                    // In this branch, Reverse true reverses the characters of the hex string, not
                    // its bytes, so "0A1B" becomes "B1A0".
                    if (reverse)
                    {
                        _logger.Runtime.Log(Constants.Vendor.Konica, "Reversing bytes.");
                        char[] arr = strCardId.ToCharArray();
                        Array.Reverse(arr);
                        strCardId = new string(arr);
                    }
                }

                _logger.Runtime.Log(Constants.Vendor.Konica, "Card ID      : " + strCardId);
                return strCardId;
            }
        }

        #region Utilities

        /// <summary>
        /// Parses a string of hex digits into the bytes they stand for, two digits per byte, using
        /// SoapHexBinary.
        /// </summary>
        private byte[] StringToHexBytes(string val)
        {
            return SoapHexBinary.Parse(val).Value;
        }

        /// <summary>
        /// Writes two hex digits for each byte through SoapHexBinary, so the bytes { 0x7A, 0x01 }
        /// give "7A01". Both card decoders use this for their hex output.
        /// </summary>
        private string HexBytesToString(byte[] val)
        {
            SoapHexBinary hex = new SoapHexBinary(val);
            return hex.ToString();
        }

        #endregion
    }
}
