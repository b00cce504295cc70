/*
 * Models the request in which the device asks whether a job may start, converting between the
 * ReqConfirmStartJob structure and typed fields. The JobStartConfirmRequest constructor fixes the
 * message name and an initial job type. Parse copies device, node, session, user and job type
 * values out of a source structure, and ToReqConfirmStartJob builds a new structure from the
 * current fields. BoxJobStartConfirmRequest starts with job type Box, adds a preview flag in both
 * directions and parses its source during construction.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// ジョブ実行要求確認のリクエストデータのベースクラスです。
    /// </summary>
    public abstract class JobStartConfirmRequest : GeneralBrowserDevRequest
    {
        /// <summary>
        /// ユーザーIDのフィールドです。
        /// </summary>
        private string m_UserID;

        /// <summary>
        /// ユーザー名のフィールドです。
        /// </summary>
        private string m_UserName;

        /// <summary>
        /// ジョブ種別のフィールドです。
        /// </summary>
        private JobType m_StartJobType;

        /// <summary>
        /// ReqConfirmStartJob;
        /// </summary>
        private ReqConfirmStartJob m_BaseObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="startJobType">ジョブ種別</param>
        public JobStartConfirmRequest(JobType startJobType)
        {
            // The message name is set before any parsing, and Parse never changes it.
            m_MessageName = "DevReqExtConfirmStartJob";
            m_StartJobType = startJobType;
        }

        /// <summary>
        /// ReqConfirmStartJobのデータを生成します。
        /// </summary>
        /// <returns>ReqConfirmStartJobのデータ</returns>
        public virtual ReqConfirmStartJob ToReqConfirmStartJob()
        {
            ReqConfirmStartJob retVal = new ReqConfirmStartJob();

            // DeviceInformation
            retVal.DeviceInformation = new DeviceInformation();
            // Fields that were never set, whether before Parse or because the parsed source had no
            // such section, go out as their current values inside newly created sections. Unset
            // strings go out as null.
            retVal.DeviceInformation.DeviceID = m_MacAddress;

            // ApplicationRegistration
            retVal.ApplicationRegistration = new ApplicationRegistration();
            retVal.ApplicationRegistration.Node = m_MfpNode;

            // Session
            retVal.Session = new IF.Common.SessionNS.Session();
            retVal.Session.ID = m_SessionID;

            // User
            retVal.User = new User();
            retVal.User.ID = m_UserID;
            retVal.User.Name = m_UserName;
            
            // JobType
            retVal.JobType = ((int)m_StartJobType).ToString();

            // The job type has been written as the decimal text of its underlying enum value,
            // which Parse turns back into a JobType through int.Parse.
            return retVal;
        }

        /// <summary>
        /// ReqConfirmStartJob構造体を解析し、各フィールドに割り当てます。
        /// </summary>
        /// <param name="source">ReqConfirmStartJob構造体</param>
        public virtual void Parse(ReqConfirmStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // The source is kept as BaseObject before any field is read, so it is already stored
            // even if a later step throws.
            m_BaseObject = source;

            // セッション情報
            if (source.Session != null)
            {
                // Every section is optional, and a missing one leaves the matching field
                // unchanged. Values set by the constructor, such as the job type, survive when
                // their section is absent.
                m_SessionID = source.Session.ID;
            }

            // ApplicationRegistration
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            // DeviceInformation
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            // User
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }

            // JobType
            if (source.JobType != null)
            {
                // int.Parse throws FormatException on text that is not an integer, and the cast
                // accepts any integer even when no JobType member has that value. A JobType in the
                // source replaces the type given to the constructor, so a
                // BoxJobStartConfirmRequest can end up with a different type.
                m_StartJobType = (JobType)int.Parse(source.JobType);
            }
        }

        /// <summary>
        /// ユーザーIDを取得します。
        /// </summary>
        public string UserID
        {
            get
            {
                return m_UserID;
            }
        }

        /// <summary>
        /// ユーザー名を取得します。
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
        }

        /// <summary>
        /// ジョブ種別を取得、または設定します。
        /// </summary>
        public JobType StartJobType
        {
            get
            {
                return m_StartJobType;
            }
            set
            {
                m_StartJobType = value;
            }
        }

        /// <summary>
        /// 構造の取得
        /// </summary>
        public ReqConfirmStartJob BaseObject
        {
            get
            {
                return m_BaseObject;
            }
        }
    }

    /// <summary>
    /// ボックス プリント ジョブ実行確認のリクエストデータのクラスです。
    /// </summary>
    public class BoxJobStartConfirmRequest : JobStartConfirmRequest
    {
        /// <summary>
        /// プレビューの表示要求フィールドです。
        /// </summary>
        private bool m_DisplayPreview;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="source">ReqConfirmStartJob request</param>
        public BoxJobStartConfirmRequest(ReqConfirmStartJob source) 
            : base(JobType.Box)
        {
            // The base constructor has already run, setting the message name and JobType.Box. The
            // preview starts off here, and then the Parse override replaces whatever the source
            // carries, including the job type when one is present.
            m_DisplayPreview = false;
            Parse(source);
        }

        /// <summary>
        /// ReqConfirmStartJobのデータを生成します。
        /// </summary>
        /// <returns>ReqConfirmStartJobのデータ</returns>
        public override ReqConfirmStartJob ToReqConfirmStartJob()
        {
            ReqConfirmStartJob retVal = base.ToReqConfirmStartJob();
            // The base call creates and fills the structure; this override only adds the preview
            // flag on top.
            retVal.Preview = OAPConvert.OFFON(m_DisplayPreview);
            return retVal;
        }

        /// <summary>
        /// ReqConfirmStartJob構造体を解析し、各フィールドに割り当てます。
        /// </summary>
        /// <param name="source">ReqConfirmStartJob構造体</param>
        public override void Parse(ReqConfirmStartJob source)
        {
            base.Parse(source);

            // base.Parse has already thrown for a null source, so source is non-null at this
            // point. A missing Preview keeps the current flag, which is false right after
            // construction.
            if (source.Preview != null)
            {
                m_DisplayPreview = OAPConvert.OFFON(source.Preview);
            }
        }

        /// <summary>
        /// プレビューの表示要求を取得します。
        /// </summary>
        public bool DisplayPreview
        {
            get
            {
                return m_DisplayPreview;
            }
        }
    }
}
