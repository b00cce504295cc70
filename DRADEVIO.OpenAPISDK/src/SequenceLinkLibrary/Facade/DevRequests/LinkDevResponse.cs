/*
 * Builds and reads the result part of device responses. LinkDevResponse keeps a success flag, an
 * error code and an error message, and converts them to and from the interface Result message,
 * mapping unknown codes to ErrorCodeType.Unknown in both directions. A static helper creates a
 * failure Result that wraps a caller description in a fixed application-error text.
 * WebServiceAccessInfoResponse adds a file name and stream that travel only when the result is a
 * success, and it delegates the result part to the base Parse and ToResult.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using SequenceApp = DRADEVIO.OpenAPISDK.SequenceLinkLibrary;

using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers.Handlers.MessageHandlers.Dependency;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Handlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests
{
    public abstract class LinkDevResponse : IDevResponse 
    {
        protected string m_MessageName;
        private bool m_Result;
        private ErrorCodeType m_ErrorCode;
        private string m_ErrorMessage;

        /// <summary>
        /// A new response starts as a failure with code Unknown and empty texts, so a handler that
        /// sets nothing reports a failure.
        /// </summary>
        public LinkDevResponse()
        {
            m_MessageName = string.Empty;
            m_Result = false;
            m_ErrorMessage = string.Empty;
            m_ErrorCode = ErrorCodeType.Unknown;
        }

        /// <summary>
        /// On success only ResultInfo is set and ErrorInfo stays absent. On failure the code is
        /// written as the decimal text of the enum's integer value.
        /// </summary>
        public SequenceApp.IF.Common.ResultNS.Result ToResult()
        {
            SequenceApp.IF.Common.ResultNS.Result result = new SequenceApp.IF.Common.ResultNS.Result();
            result.ResultInfo = OAPConvert.ONOFF(this.Result);
            if (!this.Result)
            {
                result.ErrorInfo = new SequenceApp.IF.Common.ResultNS.ErrorInfo();
                // Guards against values cast from arbitrary integers. For example,
                // (ErrorCodeType)9999, if that value is not defined, is sent as Unknown's number.
                if (Enum.IsDefined(typeof(ErrorCodeType), this.ErrorCode))
                {
                    result.ErrorInfo.Code = ((int)this.ErrorCode).ToString();
                }
                else
                {
                    result.ErrorInfo.Code = ((int)ErrorCodeType.Unknown).ToString();
                }
                result.ErrorInfo.Description = this.ErrorMessage;
            }
            return result;
        }

        /// <exception cref="System.ArgumentNullException">
        /// source is null.
        /// </exception>
        public void Parse(SequenceApp.IF.Common.ResultNS.Result source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A missing ResultInfo keeps the current Result, which on a new instance is false, so
            // the error part is still read.
            if (source.ResultInfo != null)
            {
                this.Result = OAPConvert.ONOFF(source.ResultInfo);
            }

            if (this.Result == false)
            {
                if (source.ErrorInfo != null)
                {
                    if (source.ErrorInfo.Code != null)
                    {
                        int errorCode;
                        // Reset before parsing so non-numeric text such as "E1" and numbers
                        // outside the enum both end as Unknown. When Code itself is null, the
                        // existing ErrorCode is kept.
                        this.ErrorCode = ErrorCodeType.Unknown;
                        if (int.TryParse(source.ErrorInfo.Code, out errorCode))
                        {
                            if (Enum.IsDefined(typeof(ErrorCodeType), errorCode))
                            {
                                this.ErrorCode = (ErrorCodeType)errorCode;
                            }
                        }
                    }
                    // Copied even when null, so ErrorMessage can become null despite starting
                    // empty.
                    this.ErrorMessage = source.ErrorInfo.Description;
                }
            }
        }

        /// <summary>
        /// Builds a failure Result directly, without a response object. errorCode is passed through
        /// as given and is not checked against ErrorCodeType, unlike ToResult. The description is
        /// appended after the fixed prefix text.
        /// </summary>
        internal static SequenceApp.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            SequenceApp.IF.Common.ResultNS.Result result = new SequenceApp.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new SequenceApp.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }

        public bool Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        public ErrorCodeType ErrorCode
        {
            get { return m_ErrorCode; }
            set { m_ErrorCode = value; }
        }

        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }

        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }

    }


    /// <summary>
    /// the response data of WebServiceAccessInfoRequest
    /// </summary>
    public class WebServiceAccessInfoResponse : LinkDevResponse
    {
        private string m_FileName;
        private System.IO.Stream m_FileStream;
        private ResGetApplicationInfo m_BaseObject;

        public WebServiceAccessInfoResponse()
        {
            m_MessageName = "DevResExtGetApplicationInfo";
            // This default is what ToResGetApplicationInfo sends on success unless the caller or
            // Parse replaces it.
            m_FileName = "AdditionalAuthInfo";
        }

        /// <summary>
        /// The Result section is always present. FileName and FileStream are added only when Result
        /// is true, so a failed response never carries the file.
        /// </summary>
        public ResGetApplicationInfo ToResGetApplicationInfo()
        {
            ResGetApplicationInfo result = new ResGetApplicationInfo();
            result.Result = this.ToResult();
            if (this.Result)
            {
                result.FileName = m_FileName;
                result.FileStream = m_FileStream;
            }
            return result;
        }

        /// <exception cref="System.ArgumentNullException">
        /// source is null.
        /// </exception>
        public void Parse(ResGetApplicationInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            // Without a Result section the base fields keep their values, and with the default
            // false the file data below is skipped.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }

            // On success both file fields are replaced even with null, which can overwrite the
            // default file name.
            if (this.Result)
            {
                m_FileName = source.FileName;
                m_FileStream = source.FileStream;
            }

        }

        public System.IO.Stream FileStream
        {
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }

        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        public ResGetApplicationInfo BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }

}
