/*
 * Provides two internal helpers for the receive side. DevReqManagerCollection keeps DevReqManager
 * instances in a CollectionBase list and fans work out to them in list order: subscribing and
 * unsubscribing its two events, starting and stopping receive control, and setting the log info.
 * FunctionVersionManager keeps one FunctionVersion and maps between FunctionVersion objects and
 * the EnumVersion values it knows. Its static helpers report whether a version is one of those
 * values. Only exact matches of application type, major and minor text count; anything else
 * becomes Undefine.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    #region DevReqManagerCollectionクラス
    /// <summary>
    /// 受信管理クラス
    /// </summary>
    internal class DevReqManagerCollection : System.Collections.CollectionBase
    {
        //----------
        // field
        //----------
        private DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo m_MFPLogInfo;

        /// <summary>Event
        /// 受信管理クラス
        /// </summary>
        public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus
        {
            // コールした全リスナにイベント通知
            add
            {
                // Attaches the handler to each manager in the list at this moment. Managers added
                // afterwards do not receive it, so subscribe after the collection is filled.
                foreach (DevReqManager dm in this.List)
                {
                    dm.EventNotifyJobLogStatus += value;
                }
            }
            remove
            {
                // Removes the handler from each current manager; a manager that never had it is
                // left unchanged, since removing an absent delegate does nothing.
                foreach (DevReqManager dm in this.List)
                {
                    dm.EventNotifyJobLogStatus -= value;
                }
            }
        }
        public event ConnectEventHandler EventConnect
        {
            // コールした全リスナにイベント通知
            add
            {
                // Same fan-out as EventNotifyJobLogStatus: only managers present at subscription
                // time get the handler.
                foreach (DevReqManager dm in this.List)
                {
                    dm.EventConnect += value;
                }
            }
            remove
            {
                foreach (DevReqManager dm in this.List)
                {
                    dm.EventConnect -= value;
                }
            }
        }

        //----------------
        // constructor
        //----------------
        public DevReqManagerCollection()
        {
            this.m_MFPLogInfo = null;
        }

        //-----------
        // method
        //-----------
        /// <summary>
        /// 受信処理開始制御
        /// </summary>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            // Managers are started in list order; an exception from one stops the loop and leaves
            // later managers unstarted.
            foreach (DevReqManager dm in this.List)
            {
                dm.StartReceiveEventControl(isCreateCache);
            }
        }
        /// <summary>
        /// 受信処理停止制御
        /// </summary>
        public void StopReceiveEventControl()
        {
            // Stops in list order; as with start, an exception from one manager leaves the rest
            // running.
            foreach (DevReqManager dm in this.List)
            {
                    dm.StopReceiveEventControl();
            }
        }

        //----------
        // 属性
        //----------
        public DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo MFPLogInfo
        {
            set
            {
                // Pushes the value to each manager currently held.
                foreach (DevReqManager dm in this.List)
                {
                    dm.MFPLogInfo = value;
                }
            }
        }

        #region 操作関数
        /// <summary>
        /// Gives the new manager the collection's m_MFPLogInfo before adding it, then returns the
        /// list index it was placed at.
        /// </summary>
        public int Add(DevReqManager value)
        {
            if (value != null)
            {
                value.MFPLogInfo = this.m_MFPLogInfo;
            }
            return List.Add(value);
        }
        public int IndexOf(DevReqManager value)
        {
            return this.List.IndexOf(value);
        }
        /// <summary>
        /// Like Add, assigns m_MFPLogInfo first; index must be between 0 and Count, as List.Insert
        /// requires.
        /// </summary>
        public void Insert(int index, DevReqManager value)
        {
            if (value != null)
            {
                value.MFPLogInfo = this.m_MFPLogInfo;
            }
            this.List.Insert(index, value);
        }
        /// <summary>
        /// Does not detach event handlers that the collection attached to the manager, so a removed
        /// manager keeps raising to them.
        /// </summary>
        public void Remove(DevReqManager value)
        {
            List.Remove(value);
        }
        public bool Contains(DevReqManager value)
        {
            return this.List.Contains(value);
        }
        #endregion
    }
    #endregion
    #region FunctionVersionManagerクラス
    //従来通りの受信機能を持つ
    internal class FunctionVersionManager
    {
        #region LPIPlugin互換

        /// <summary>
        /// The version taken from the setting; null when the constructor received no setting, which
        /// Version reports as Undefine.
        /// </summary>
        private FunctionVersion m_FuncsionVersion;

        /// <summary>
        /// Ｅｎｕｍ
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// 未定義
            /// </summary>
            Undefine = 0,

            /// <summary>
            /// JobManagement-1.0
            /// </summary>
            JobManagement1_0 = 1,
            /// <summary>
            /// JobManagement-3.5
            /// </summary>
            JobManagement3_5 = 2,
            /// <summary>
            /// JobManagement-3.6
            /// </summary>
            JobManagement3_6 = 3,
            /// <summary>
            /// JobManagement-4.0
            /// </summary>
            JobManagement4_0 = 4,
            /// <summary>
            /// JobManagement-4.10
            /// </summary>
            JobManagement4_10 = 5,

        }

        /// <summary>
        /// Private, so every instance comes from the three-argument constructor.
        /// </summary>
        private FunctionVersionManager()
        {
            // 何もしない
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="functionVersionSetting">機能バージョン設定</param>
        /// <param name="receiveFunctionVersionType">受信機能ﾊﾞｰｼﾞｮﾝ指定</param>
        /// <param name="receiveFunctionVersionList">受信機能ﾊﾞｰｼﾞｮﾝ詳細</param>
        public FunctionVersionManager(
            IF.DeviceCommunicationSettingNS.FunctionVersionSetting functionVersionSetting,
            IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionType receiveFunctionVersionType,
            IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            //指定情報を格納
            if (functionVersionSetting != null)
            {
                // Only the FunctionVersion from functionVersionSetting is kept; a null setting
                // leaves the field null.
                this.m_FuncsionVersion = functionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// デバイスが対応している機能バージョンかどうかを返す。
        /// </summary>
        /// <param name="version">バージョン情報</param>
        /// <returns>
        /// true:対応している
        /// false:対応してない</returns>
        static public bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            // A null version is reported as unsupported without calling ToEnumVersion, which would
            // give Undefine anyway.
            if (version == null)
            {
                // Nullの場合は未対応
                return false;
            }
            else
            {
                // Supported means the version maps to one of the five defined EnumVersion values.
                if (ToEnumVersion(version) != EnumVersion.Undefine)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// デバイスが対応している機能バージョンかどうかを返す。
        /// </summary>
        /// <param name="info">バージョン情報</param>
        /// <returns>
        /// true:対応している
        /// false:対応してない</returns>
        static public bool IsSupportedFunctionVersion(SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info)
        {
            // Casting to object forces a reference null check, bypassing any == operator
            // FunctionInfo may define.
            if ((object)info == null)
            {
                // Nullの場合は未対応
                return false;
            }
            else
            {
                // Builds a FunctionVersion from the info's text forms so the same string matching
                // applies. For example, a minor whose ToString is "1" does not match the "10"
                // entry and yields Undefine. info.Type.ToString() must equal
                // ApplicationType.JOBMANAGEMENT for any match.
                FunctionVersion ver = new FunctionVersion();
                ver.ApplicationType = info.Type.ToString();
                ver.Major = info.FunctionVersion.Major.ToString();
                ver.Minor = info.FunctionVersion.Minor.ToString();
                if (ToEnumVersion(ver) != EnumVersion.Undefine)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 機能バージョンを変換
        /// </summary>
        /// <param name="version">機能バージョン</param>
        /// <returns></returns>
        static public EnumVersion ToEnumVersion(FunctionVersion version)
        {
            // Matching is exact string equality on application type, major and minor; Special is
            // ignored. Major "4" with minor "10" gives JobManagement4_10, while major "04" with
            // minor "10" gives Undefine.
            if (version == null)
            {
                // 指定なしの情報も未定義とする。
                return EnumVersion.Undefine;
            }
            //----
            // 1.0
            //----
            else if (
                ((version.ApplicationType == ApplicationType.JOBMANAGEMENT) && (version.Major == "1" && version.Minor == "0"))
              )
            {
                return EnumVersion.JobManagement1_0;
            }
            //----
            // 3.5
            //----
            else if (
                ((version.ApplicationType == ApplicationType.JOBMANAGEMENT) && (version.Major == "3" && version.Minor == "5"))
              )
            {
                return EnumVersion.JobManagement3_5;
            }
            //----
            // 3.6
            //----
            else if (
                ((version.ApplicationType == ApplicationType.JOBMANAGEMENT) && (version.Major == "3" && version.Minor == "6"))
              )
            {
                return EnumVersion.JobManagement3_6;
            }
            //----
            // 4.0
            //----
            else if (
                ((version.ApplicationType == ApplicationType.JOBMANAGEMENT) && (version.Major == "4" && version.Minor == "0"))
              )
            {
                return EnumVersion.JobManagement4_0;
            }
            //----
            // 4.10
            //----
            else if (
                ((version.ApplicationType == ApplicationType.JOBMANAGEMENT) && (version.Major == "4" && version.Minor == "10"))
              )
            {
                return EnumVersion.JobManagement4_10;
            }
            //----
            // 未定義
            //----
            else
            {
                return EnumVersion.Undefine;
            }
        }
        /// <summary>
        /// 機能バージョンを変換
        /// </summary>
        /// <param name="version">機能バージョン</param>
        /// <returns></returns>
        static public FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            // Inverse of ToEnumVersion: each defined value yields a new FunctionVersion with
            // Special set to empty, so ToEnumVersion(ToFunctionVersion(v)) returns v for all five.
            FunctionVersion returnData = new FunctionVersion();

            switch (version)
            {
                #region 1.0
                case EnumVersion.JobManagement1_0:
                    returnData.ApplicationType = ApplicationType.JOBMANAGEMENT;
                    returnData.Major = "1";
                    returnData.Minor = "0";
                    returnData.Special = "";
                    break;
                #endregion

                #region 3.5
                case EnumVersion.JobManagement3_5:
                    returnData.ApplicationType = ApplicationType.JOBMANAGEMENT;
                    returnData.Major = "3";
                    returnData.Minor = "5";
                    returnData.Special = "";
                    break;
                #endregion

                #region 3.6

                case EnumVersion.JobManagement3_6:
                    returnData.ApplicationType = ApplicationType.JOBMANAGEMENT;
                    returnData.Major = "3";
                    returnData.Minor = "6";
                    returnData.Special = "";
                    break;
                #endregion

                #region 4.0

                case EnumVersion.JobManagement4_0:
                    returnData.ApplicationType = ApplicationType.JOBMANAGEMENT;
                    returnData.Major = "4";
                    returnData.Minor = "0";
                    returnData.Special = "";
                    break;
                #endregion
                #region 4.10

                case EnumVersion.JobManagement4_10:
                    returnData.ApplicationType = ApplicationType.JOBMANAGEMENT;
                    returnData.Major = "4";
                    returnData.Minor = "10";
                    returnData.Special = "";
                    break;
                #endregion
                #region 未定義

                // Undefine and any out-of-range value cast to EnumVersion produce null, so callers
                // must check the result.
                case EnumVersion.Undefine:
                    returnData = null;
                    break;
                #endregion

                default:
                    returnData = null;
                    break;
            }

            return returnData;
        }

        /// <summary>
        /// 自身の機能バージョンを取得する。
        /// </summary>
        public EnumVersion Version
        {
            // Recomputed from the stored FunctionVersion on each read rather than cached.
            get { return ToEnumVersion(this.m_FuncsionVersion); }
        }
        #endregion

    }
    #endregion
}
