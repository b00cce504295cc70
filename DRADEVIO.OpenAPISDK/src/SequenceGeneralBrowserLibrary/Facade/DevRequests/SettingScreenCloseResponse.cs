/*
 * Turns a printer's close-screen notice into a facade request and builds the application's
 * close-screen answer. BoxSettingScreenCloseRequest copies the device ID, node, user and session
 * out of the interface request when it is made. A handler then sets the result and
 * DisplayErrorScreen on one of the three empty response subclasses. ToResCloseScreen writes those
 * values into a new interface response, and Parse on the response reads an interface response back
 * into the same fields.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>A printer reports that the box setting screen was closed (DevReqExtCloseScreen), in the shape of the scan and print ones.</summary>
    public class BoxSettingScreenCloseRequest : GeneralBrowserDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private ReqCloseScreen m_BaseObject;

        /// <summary>
        /// Parse runs inside the constructor, so a null request makes construction throw
        /// ArgumentNullException.
        /// </summary>
        public BoxSettingScreenCloseRequest(ReqCloseScreen request)
        {
            m_MessageName = "DevReqExtCloseScreen";
            Parse(request);
        }

        public void Parse(ReqCloseScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            // Each part of the request is optional, and a missing part leaves its fields as they
            // were. On a new instance that is null, so UserID, UserName and the inherited MAC
            // address, node and session ID can all be null.
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public string UserID
        {
            get { return m_UserID; }
        }

        public string UserName
        {
            get { return m_UserName; }
        }

        public ReqCloseScreen BaseObject
        {
            get { return m_BaseObject; }
        }
    }

    /// <summary>The application's answer to a closed setting screen (DevResExtCloseScreen): the result and whether the printer shows an error screen.</summary>
    public abstract class SettingScreenCloseResponse : GeneralBrowserDevResponse
    {
        private bool m_DisplayErrorScreen;
        private ResCloseScreen m_BaseObject;

        protected SettingScreenCloseResponse()
        {
            m_MessageName = "DevResExtCloseScreen";
            m_DisplayErrorScreen = false;
        }

        /// <summary>
        /// Builds a new interface response on each call from the current fields. BaseObject is not
        /// read here, so changes made to it are not sent.
        /// </summary>
        public ResCloseScreen ToResCloseScreen()
        {
            ResCloseScreen ret = new ResCloseScreen();
            ret.Result = ToResult();
            ret.DisplayError = OAPConvert.OFFON(m_DisplayErrorScreen);
            return ret;
        }

        public void Parse(ResCloseScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The source is kept as BaseObject even when its Result and DisplayError are null.
            // Those nulls leave the base result and the flag unchanged, and the flag is false by
            // default.
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
            if (source.DisplayError != null)
            {
                m_DisplayErrorScreen = OAPConvert.OFFON(source.DisplayError);
            }
        }

        public bool DisplayErrorScreen
        {
            get { return m_DisplayErrorScreen; }
            set { m_DisplayErrorScreen = value; }
        }

        public ResCloseScreen BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>The answer to a closed scan setting screen.</summary>
    public class ScanSettingScreenCloseResponse : SettingScreenCloseResponse
    {
    }

    /// <summary>The answer to a closed print setting screen.</summary>
    public class PrintSettingScreenCloseResponse : SettingScreenCloseResponse
    {
    }

    /// <summary>The answer to a closed box setting screen.</summary>
    public class BoxSettingScreenCloseResponse : SettingScreenCloseResponse
    {
    }
}
