/*
 * Builds status confirmation requests, sends them through the general browser client, and converts
 * them to and from the ReqConfirm message object. The abstract base holds the confirmation kind.
 * Each subclass fixes that kind in its constructor, and the base writes it into the message Item
 * as the enum's numeric text. Subclasses override ToReqConfirm and Parse to add a session ID or an
 * application number on top of the base output. Send first checks that the protocol's application
 * type is GeneralBrowser, then hands the request to a client looked up by address. A NACK
 * exception becomes a false return, with the error kept on the request.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
    /// <summary>
    /// AppRequestExtConfirmの基底クラス
    /// </summary>
    public abstract class ConfirmStatusRequest : GeneralBrowserAppRequest
    {
        /// <summary>
        /// The confirmation kind. It is fixed by the subclass constructor and replaced by Parse
        /// when the message carries an Item.
        /// </summary>
        private ConfirmType m_ConfirmType;
        /// <summary>
        /// The message last given to the base Parse. It is only exposed through BaseObject and is
        /// not read when building a message.
        /// </summary>
        private IF.ReqConfirmNS.ReqConfirm m_BaseObject;

        /// <summary>
        /// Internal, so only types in this assembly, such as the three subclasses below, choose the
        /// kind.
        /// </summary>
        internal ConfirmStatusRequest(ConfirmType confirmType)
        {
            // The same message name is used for every confirmation kind; only Item tells them
            // apart.
            m_MessageName = "AppReqExtConfirm";
            m_ConfirmType = confirmType;
        }

        /// <summary>
        /// リクエスト送信 API用
        /// </summary>
        /// <param name="address">送信先アドレス、複数機器に送りたい場合は、アドレスをスペース区切りで結合したものを指定</param>
        /// <returns>送信成功時はTrue,送信失敗時はFalse</returns>
        public bool Send(string address)
        {
            // Clears the NACK state from an earlier Send, so a reused request does not report a
            // stale error.
            m_NackError = null;
            m_HasNackError = false;
            // Function Version と実際に呼び出す機能が合致しない場合は、例外を発生させる。
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.GeneralBrowser)
            {
                // The check runs before a client is fetched, so a mismatched protocol throws
                // without contacting any device.
                throw new SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            GeneralBrowserClient client = GeneralBrowserClientManager.GetGeneralBrowserClient(address);
            // The client takes this request's protocol settings before the call is made.
            client.SetClientProtocol(ClientProtocol);

            try
            {
                // Only a NACK exception is caught here; any other exception from the client
                // propagates to the caller.
                client.ConfirmStatus(this);
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = (NackError)e;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        public virtual IF.ReqConfirmNS.ReqConfirm ToReqConfirm()
        {
            IF.ReqConfirmNS.ReqConfirm request = new IF.ReqConfirmNS.ReqConfirm();
            // The enum's underlying value is written as decimal text; for example, a value of 2
            // becomes "2", and Parse reverses this with int.Parse.
            request.Item = ((int)m_ConfirmType).ToString();
            return request;
        }

        public virtual void Parse(IF.ReqConfirmNS.ReqConfirm source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Item != null)
            {
                // Non-numeric text makes int.Parse throw FormatException. A missing Item leaves
                // the kind chosen by the constructor.
                m_ConfirmType = (ConfirmType)int.Parse(source.Item);
            }
        }

        public ConfirmType ConfirmType
        {
            get { return m_ConfirmType; }
            set { m_ConfirmType = value; }
        }

        public IF.ReqConfirmNS.ReqConfirm BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }

    /// <summary>
    /// 機器状態を確認する
    /// </summary>
    public class ConfirmDeviceStatusRequest : ConfirmStatusRequest
    {
        private string m_SessionID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmDeviceStatusRequest() : base(ConfirmType.Device) { }

        /// <summary>
        /// Adds a Session carrying m_SessionID next to the base Item. The Session object is created
        /// even when the ID is null.
        /// </summary>
        public override IF.ReqConfirmNS.ReqConfirm ToReqConfirm()
        {
            IF.ReqConfirmNS.ReqConfirm request = base.ToReqConfirm();
            request.Session = new IF.Common.SessionNS.Session();
            request.Session.ID = m_SessionID;
            return request;
        }

        /// <summary>
        /// Reads only the session ID. A message without a Session leaves the current ID in place.
        /// </summary>
        public override void Parse(IF.ReqConfirmNS.ReqConfirm source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }
    }


    /// <summary>
    ///ジョブ状態を確認する
    /// </summary>
    public class ConfirmJobStatusRequest : ConfirmStatusRequest
    {
        private string m_SessionID;
        private int m_ApplicationNo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmJobStatusRequest() : base(ConfirmType.Job) { }

        /// <summary>
        /// Writes only the application number, as decimal text, next to the base Item. SessionID is
        /// not included in the message built here.
        /// </summary>
        public override IF.ReqConfirmNS.ReqConfirm ToReqConfirm()
        {
            IF.ReqConfirmNS.ReqConfirm request = base.ToReqConfirm();
            request.ApplicationRegistration = new IF.ReqConfirmNS.ApplicationRegistration();
            request.ApplicationRegistration.No = m_ApplicationNo.ToString();
            return request;
        }

        public override void Parse(IF.ReqConfirmNS.ReqConfirm source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.ApplicationRegistration != null)
            {
                // int.Parse throws on a null or non-numeric No, so the whole Parse fails before
                // the session is read.
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        /// <summary>
        /// Defaults to 0, which ToReqConfirm writes as "0" if the caller never sets it.
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }
    }

    /// <summary>
    /// セッション状態を確認する
    /// </summary>
    public class ConfirmSessionStatusRequest : ConfirmStatusRequest
    {
        private string m_SessionID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmSessionStatusRequest() : base(ConfirmType.Session) { }

        /// <summary>
        /// Built the same way as the device request: the base Item plus a Session holding
        /// m_SessionID.
        /// </summary>
        public override IF.ReqConfirmNS.ReqConfirm ToReqConfirm()
        {
            IF.ReqConfirmNS.ReqConfirm request = base.ToReqConfirm();
            request.Session = new IF.Common.SessionNS.Session();
            request.Session.ID = m_SessionID;
            return request;
        }

        public override void Parse(IF.ReqConfirmNS.ReqConfirm source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A message without a Session keeps the previously stored ID.
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
        }

        public string SessionID
        {
            get { return m_SessionID; }
            set { m_SessionID = value; }
        }
    }
}
