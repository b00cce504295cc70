/*
 * Converts job-start confirmation messages between the 4_12 message library and the sequence
 * library. ToReqSdkIF turns a DevReqExtConfirmStartJob into a new ReqConfirmStartJob, copying six
 * properties. ToResMessage turns a ResConfirmStartJob into a new DevResExtConfirmStartJob, copying
 * Result and DisplayError. Each direction passes its own path table to a fresh CopyValue, which
 * matches rows by property name.
 */
using System;

using SEQBASE = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using SEQDTO = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MSGBASE = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }

        /// <summary>
        /// SDK IF→リクエストメッセージのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">SDK IF</param>
        /// <returns>リクエストメッセージのオブジェクト</returns>
        public static SEQBASE.ReqConfirmStartJobNS.ReqConfirmStartJob
        ToReqSdkIF(MSGBASE.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevReqExtConfirmStartJob.ApplicationRegistration","ReqConfirmStartJob.ApplicationRegistration"},
           { "DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation"},
           { "DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User"},
           { "DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session"},
           { "DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview"},
           { "DevReqExtConfirmStartJob.JobType","ReqConfirmStartJob.JobType"},
            };

            // The target must exist before copying because CopyTo fills an instance and throws
            // ArgumentNullException if input or output is null.
            SEQBASE.ReqConfirmStartJobNS.ReqConfirmStartJob ReqSdkIF = new SEQBASE.ReqConfirmStartJobNS.ReqConfirmStartJob();
            // false reads column 0 from the DevReqExtConfirmStartJob and writes column 1, so
            // input.JobType is rebuilt as the sequence-library type and stored in JobType.
            new CopyValue().CopyTo(false, table, input, ReqSdkIF);
            return ReqSdkIF;
        }

        /// <summary>
        /// レスポンスメッセージのオブジェクト→SDK IFのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">UCS IF</param>
        /// <returns>UCS メッセージオブジェクト</returns>
        public static MSGBASE.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob
        ToResMessage(SEQBASE.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevResExtConfirmStartJob.Result","ResConfirmStartJob.Result"},
           { "DevResExtConfirmStartJob.DisplayError","ResConfirmStartJob.DisplayError"},
            };

            // Only Result and DisplayError are filled, and only when their source values are
            // non-null. Everything else keeps its constructor state.
            MSGBASE.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob DevResExtConfirmStartJob = new MSGBASE.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            // true swaps the columns, so the ResConfirmStartJob paths in column 1 are the source.
            new CopyValue().CopyTo(true, table, input, DevResExtConfirmStartJob);
            return DevResExtConfirmStartJob;
        }
    }
}
