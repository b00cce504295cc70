/*
 * Holds two flags, one for scan jobs and one for pull print jobs, and converts them to and from
 * the JobRequestInformation section of the notification message. Both flags start false unless
 * values are passed to the constructor. Parse reads each flag from its section's Enable value
 * through OACC.OFFON, and ToJobRequestInfo writes them back the same way. The properties read and
 * write the flags directly.
 */
using System;
using OACC = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert;
using IF_ReqNotifyFunctionLimitation = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// 利用不可能なジョブを表すクラスです。
    /// </summary>
    public class JobRequestLimitationInfo
    {
        // メンバ変数
        private Boolean m_AllowScanJob;
        //プルプリントジョブ
        private Boolean m_AllowPullPrintJob;

        /// <summary>利用不可能なジョブのコンストラクタです。</summary>
        public JobRequestLimitationInfo()
        {
            // スキャンジョブフィールドの初期化
            this.m_AllowScanJob = false;
            // プルプリントジョブフィールドの初期化
            m_AllowPullPrintJob = false;
        }

        /// <summary>
        /// 各ジョブの利用可否を指定するコンストラクタです。
        /// </summary>
        /// <param name="allowScanJob">スキャンジョブの利用可否</param>
        /// <param name="allowPullPrintJob">プルプリントジョブの利用可否</param>
        public JobRequestLimitationInfo(Boolean allowScanJob, Boolean allowPullPrintJob)
        {
            // スキャンジョブフィールドの初期化
            this.m_AllowScanJob = allowScanJob;
            // プルプリントジョブフィールドの初期化
            this.m_AllowPullPrintJob = allowPullPrintJob;
        }

        #region 一般ブラウザ側のデータへ変換メソッド
        /// <summary>利用不可能なジョブ情報の機能制限情報への変換を行います。</summary>
        /// <returns>JobRequestInformation(利用不可能なジョブ種)オブジェクトを返します。</returns>
        public IF_ReqNotifyFunctionLimitation.JobRequestInformation ToJobRequestInfo()
        {
            // Both job sections are always created, so the output has a scan entry and a pull
            // print entry even when nothing was parsed. For a default instance, both Enable values
            // come from false.
            IF_ReqNotifyFunctionLimitation.JobRequestInformation jri = new IF_ReqNotifyFunctionLimitation.JobRequestInformation();
            jri.ScanJobInformation = new IF_ReqNotifyFunctionLimitation.ScanJobInformation();
            jri.ScanJobInformation.Enable = OACC.OFFON(this.m_AllowScanJob);
            //プルプリント
            jri.PullPrintJobInformation = new IF_ReqNotifyFunctionLimitation.PullPrintJobInformation();
            jri.PullPrintJobInformation.Enable = OACC.OFFON(this.m_AllowPullPrintJob);
            return jri;
        }
        #endregion

        #region 一般ブラウザ側のデータからの変換

        /// <summary>一般ブラウザ側のデータから、利用不可能なジョブ情報への変換を行います。</summary>
        /// <param name="source">JobRequestInformation(利用不可能なジョブ種)オブジェクト</param>
        public void Parse(IF_ReqNotifyFunctionLimitation.JobRequestInformation source)
        {
            // A missing section leaves its flag unchanged. For example, if a fresh instance is
            // given only ScanJobInformation, AllowScanJob follows that Enable value and
            // AllowPullPrintJob stays false.
            if (source == null)
            { throw new System.ArgumentNullException("source"); }
            if (source.ScanJobInformation != null)
                this.m_AllowScanJob = OACC.OFFON(source.ScanJobInformation.Enable);
            
                //プルプリント
            if (source.PullPrintJobInformation != null)
                this.m_AllowPullPrintJob = OACC.OFFON(source.PullPrintJobInformation.Enable);
        }
        #endregion

        //プロパティ
        #region 利用不可能なジョブフィールド プロパティ
        /// <summary>
        /// スキャンジョブを利用不可能に設定するプロパティです。
        /// </summary>
        public Boolean AllowScanJob
        {
            // Plain accessor with no validation; this value is what ToJobRequestInfo passes to
            // OACC.OFFON for the scan entry's Enable.
            get { return this.m_AllowScanJob; }
            set { this.m_AllowScanJob = value; }
        }
       
        /// <summary>
        /// プルプリントジョブを利用不可能に設定するプロパティです。
        /// </summary>
        public Boolean AllowPullPrintJob
        {
            // Plain accessor with no validation; this value becomes the pull print entry's Enable
            // through OACC.OFFON in ToJobRequestInfo.
            get { return this.m_AllowPullPrintJob; }
            set { this.m_AllowPullPrintJob = value; }
        }
       
        #endregion
    }
}
