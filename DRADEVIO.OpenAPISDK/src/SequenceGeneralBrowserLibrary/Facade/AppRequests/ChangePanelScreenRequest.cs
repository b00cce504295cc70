/*
 * Builds a request that asks a device's general browser to switch its operation panel to a given
 * screen type, and converts it to and from the serialized ReqChangeScreen form. Send checks the
 * protocol's application type, gets a client for the address, gives it the protocol, and passes
 * this request to it. A NACK exception from the client becomes a false result, with the error kept
 * in the NACK fields. ToReqChangeScreen writes the application number, ID and screen type as
 * strings, and Parse reads them back and keeps the source as BaseObject. ToScanSetting is a
 * protected helper that maps a scan setting onto the serialized form.
 */
using System;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using ReqChangeScreenNS = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// The common ancestor class for "Change screen panel display" related requests.
    /// </summary>
    /// 
    public abstract partial class ChangePanelScreenRequest : GeneralBrowserAppRequest
    {
        #region field

        /// <summary>Field of ApplicationNo property. </summary>
        private int m_ApplicationNo;
        /// <summary>Field of ApplicationID property. </summary>
        private string m_ApplicationID;
        /// <summary>Field of PanelScreenType property. </summary>
        private PanelScreenType m_PanelScreenType;
        /// <summary>Field of BaseObject property. </summary>
        private ReqChangeScreenNS.ReqChangeScreen m_BaseObject;
        #endregion
        #region constructor

        /// <summary>
        /// Initialize instance.
        /// </summary>
        /// <param name="screenType">type of screen</param>
        public ChangePanelScreenRequest(PanelScreenType screenType)
        {
            // Every derived request shares this message name, because it is set in the common
            // constructor.
            m_MessageName = "AppReqExtChangeScreen";
            m_PanelScreenType = screenType;
            // ApplicationID starts empty rather than null, so ToReqChangeScreen writes an empty ID
            // when the caller never sets one.
            m_ApplicationID = string.Empty;
        }
        #endregion
        #region general method

        /// <summary>
        /// Send "Change screen panel display" request using GeneralBrowserClient and returns whether success.
        /// </summary>
        /// <param name="address">MFP ipaddress</param>
        /// <returns>Whether Send was successful. </returns>
        public bool Send(string address)
        {
            // Clears the NACK state of any earlier Send, so after this call the fields describe
            // only this attempt.
            m_NackError = null;
            m_HasNackError = false;

            GeneralBrowserClient aClient = null;

            // The check comes before any client is obtained, so a wrong application type throws
            // instead of returning false, and no client is requested.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.GeneralBrowser)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            // The client is looked up by address, and the protocol is set on it before the call so
            // the request goes out with this request's ClientProtocol.
            aClient = GeneralBrowserClientManager.GetGeneralBrowserClient(address);

            aClient.SetClientProtocol(ClientProtocol);

            try
            {
                // Only SDKLibraryNackException is caught. Any other exception from the client
                // leaves Send with the NACK fields cleared.
                aClient.ChangePanelScreen(this);
            }
            catch (SDKLibraryNackException se)
            {
                m_NackError = se;
                m_HasNackError = true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Seriarize instance to "ChangeScreen" object.
        /// </summary>
        /// <returns>"ChangeScreen" object. </returns>
        public virtual ReqChangeScreenNS.ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreenNS.ReqChangeScreen aRCS = new ReqChangeScreenNS.ReqChangeScreen();

            aRCS.ApplicationRegistration = new ReqChangeScreenNS.ApplicationRegistration();
            // The number is written in decimal, so an ApplicationNo of 3 becomes "3" and the
            // default 0 becomes "0".
            aRCS.ApplicationRegistration.No = m_ApplicationNo.ToString();
            aRCS.ApplicationRegistration.ID = m_ApplicationID;

            aRCS.Screen = new ReqChangeScreenNS.Screen();
            // The screen type is written as its underlying integer value, not its enum name; Parse
            // undoes this with int.Parse and a cast.
            aRCS.Screen.Type = ((int) m_PanelScreenType).ToString();

            return aRCS;
        }
        /// <summary>
        /// Set property from "ChangeScreen" object.
        /// </summary>
        /// <param name="source">"ChangeScreen" object.</param>
        public virtual void Parse(ReqChangeScreenNS.ReqChangeScreen source)
        {
            // The source is also kept as BaseObject, so a null source is rejected before any field
            // changes.
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            //Base

            m_BaseObject = source;

            //ApplicationRegistration

            if (source.ApplicationRegistration != null)
            {
                // A null No keeps the current ApplicationNo. A non-numeric No makes int.Parse
                // throw after BaseObject has already been replaced.
                if (source.ApplicationRegistration.No != null)
                {
                    m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
                // Unlike No, the ID is copied even when it is null, so it can overwrite the empty
                // string set by the constructor.
                m_ApplicationID = source.ApplicationRegistration.ID;
            }
            //Screen

            if (source.Screen != null)
            {
                // Type is parsed without a null check, and the cast does not check the enum's
                // defined values, so "99" gives a PanelScreenType with no named member.
                m_PanelScreenType = (PanelScreenType) int.Parse(source.Screen.Type);
            }
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Number of registered application.
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }
        /// <summary>
        /// ID of registered application.
        /// </summary>
        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        /// <summary>
        /// "ChangeScreen" object before modification.
        /// </summary>
        public ReqChangeScreenNS.ReqChangeScreen BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
        #endregion
        #region conversion facility

        /// <summary>
        /// Convert ChangeScreenScanSetting to ScanSetting.
        /// </summary>
        /// <param name="source">ChangeScreenScanSetting object</param>
        /// <returns>ScanSetting object</returns>
        protected ReqChangeScreenNS.ScanSetting ToScanSetting(ChangeScreenScanSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            ReqChangeScreenNS.ScanSetting aSS = new ReqChangeScreenNS.ScanSetting();

            // Entry holds the Enabled flag in on/off form. When Enabled is false, only Entry and
            // the density setting are written.
            aSS.Entry = OAPConvert.ONOFF(source.Enabled);

            if (source.Enabled)
            {
                // Each sub-setting is converted only when the source has it; any setting that is
                // absent stays unset in the result.
                if (source.FileType != null)
                {
                    aSS.FileTypeSetting = ToFileTypeSetting(source.FileType);
                }

                if (source.Sharpness != null)
                {
                    aSS.Sharpness = ToSharpness(source.Sharpness);
                }

                if (source.Resolution != null)
                {
                    aSS.ResolutionSetting = ToResolutionSetting(source.Resolution);
                }

                if (source.Color != null)
                {
                    aSS.ColorSetting = ToColorSetting(source.Color);
                }

                if (source.ScanSize != null)
                {
                    aSS.ScanSizeSetting = ToScanSizeSetting(source.ScanSize);
                }

                if (source.OriginalDirection != null)
                {
                    aSS.DirectionSetting = ToDirectionSetting(source.OriginalDirection);
                }

                if (source.Duplex != null)
                {
                    aSS.ScanDuplex = ToDuplex(source.Duplex);
                }
                if (source.BindingPosition != null)
                {
                    aSS.BindingPositionSetting = ToBindingPositionSetting(source.BindingPosition);
                }
                if (source.Originals != null)
                {
                    aSS.OriginalsSetting = ToOriginalsSetting(source.Originals);
                }
                if (source.Despeckle != null)
                {
                    aSS.Despeckle = ToDespeckle(source.Despeckle);
                }
                if (source.BlankPageRemoval != null)
                {
                    aSS.BlankPageRemoval = ToBlankPageRemoval(source.BlankPageRemoval);
                }
                if (source.BookOriginal != null)
                {
                    aSS.BookOriginal = ToBookOriginal(source.BookOriginal);
                }
                if (source.SeparateScan != null)
                {
                    aSS.SeparateScan = ToSeparateScan(source.SeparateScan);
                }
                if (source.OriginalType != null)
                {
                    aSS.OriginalTypeSetting = ToOriginalTypeSetting(source.OriginalType);
                }
                if (source.BackgroundRemoval != null)
                {
                    aSS.BackgroundRemovalSetting = ToBackgroundRemovalSetting(source.BackgroundRemoval);
                }
                if (source.DeleteBlankPage != null)
                {
                    aSS.DeleteBlankPageSetting = ToDeleteBlankPageSetting(source.DeleteBlankPage);
                }
            }
           
            // Density is outside the Enabled block, so it is written even when scanning is
            // disabled.
            if (source.Density != null)
            {
                aSS.DensitySetting = ToDensitySetting(source.Density);
            }

            // The result is a new object on each call; the source setting is not changed.
            return aSS;
        }
        #endregion// conversion facility
    }
}
