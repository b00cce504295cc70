/*
 * Converts job-start confirmation messages between the two libraries. ToReqSdkIF copies a
 * DevReqExtConfirmStartJob request into a new ReqConfirmStartJob, and ToResMessage copies a
 * ResConfirmStartJob response into a new DevResExtConfirmStartJob. Each direction runs
 * CopyValue.CopyTo over a two-column table of dotted property paths.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF;

using DevReqExtConfirmStartJobNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtConfirmStartJobNS;
using DevResExtConfirmStartJobNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtConfirmStartJobNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    /// <summary>
    /// ジョブスタート確認処理変換サービスクラス
    /// </summary>
    class EventConfirmStartJobParameter
    {

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }

        /// <summary>
        /// MessageGeneralBrowser4_8Libraryクラス→SequenceGeneralBrowserLibraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Six properties cross from the request side; Preview and JobType travel like the
            // rest, each rebuilt as an object of the other library unless its type is under
            // System.
            String[,] table ={
                                {"DevReqExtConfirmStartJob.ApplicationRegistration",				            "ReqConfirmStartJob.ApplicationRegistration"},
                                {"DevReqExtConfirmStartJob.DeviceInformation",                                  "ReqConfirmStartJob.DeviceInformation"},
                                {"DevReqExtConfirmStartJob.User",                                               "ReqConfirmStartJob.User"},
                                {"DevReqExtConfirmStartJob.Session",                                            "ReqConfirmStartJob.Session"},
                                {"DevReqExtConfirmStartJob.Preview",										    "ReqConfirmStartJob.Preview"},
                                {"DevReqExtConfirmStartJob.JobType",				                            "ReqConfirmStartJob.JobType"}


            };
            // The output is created here so that CopyTo can write into its existing nested
            // objects; rows that fail leave its defaults.
            SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            CopyValue cv = new CopyValue();
            // false takes column 0 as the source and column 1 as the destination.
            cv.CopyTo(false, table, input, output);
            return output;
        }

        /// <summary>
        /// SequenceGeneralBrowserLibraryクラス→MessageGeneralBrowser4_8Libraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // Only Result and DisplayError are carried back; every other property of the new
            // DevResExtConfirmStartJob keeps its default.
            String[,] table ={
                                {"DevResExtConfirmStartJob.Result",		"ResConfirmStartJob.Result"},
                                {"DevResExtConfirmStartJob.DisplayError",	"ResConfirmStartJob.DisplayError"}

            };
            DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            CopyValue cv = new CopyValue();
            // true takes column 1 from the ResConfirmStartJob input and writes column 0 on the
            // output.
            cv.CopyTo(true, table, input, output);
            return output;
        }
    }
}
