using DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF;
using AppReqExtGetLogFileNS = DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.AppReqExtGetLogFileNS;
using AppResExtGetLogFileNS = DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.AppResExtGetLogFileNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    /// <summary>
    /// Converts GetLogFile data between sdk interface and v4_10 message interface.
    /// </summary>
    internal class GetLogFileParameter
    {
        /// <summary>
        /// The private constructor keeps this a static-only helper; no instance is ever needed.
        /// </summary>
        private GetLogFileParameter() { }

        /// <summary>
        /// Convert sdk interface method request variables to v4_10 message interface request variables.
        /// </summary>
        /// <returns>Message interface</returns>
        public static AppReqExtGetLogFileNS.AppReqExtGetLogFile ToReqMessage(SequenceJobLibrary.IF.ReqGetLogFileNS.ReqGetLogFile input)
        {
            // Do serialize comparison part
            string[,] copyProperty = new string[2, 2]{
                { "AppReqExtGetLogFile.ApplicationRegistration", "ReqGetLogFile.ApplicationRegistration" },
                { "AppReqExtGetLogFile.OutputFilePath", "ReqGetLogFile.OutputFilePath" }
            };
            // Each row of copyProperty pairs a destination path with a source path, so two rows
            // copy exactly two members and anything unlisted stays at its default.
            AppReqExtGetLogFileNS.AppReqExtGetLogFile output = new AppReqExtGetLogFileNS.AppReqExtGetLogFile();
            CopyValue copyValue = new CopyValue();
            // The first argument is true here and false in ToResSdkIF, so it tracks the copy
            // direction; keep it matched to which side is the sdk type.
            copyValue.CopyTo(true, copyProperty, input, output);

            return output;
        }

        /// <summary>
        /// Convert v4_10 message interface response variables to sdk interface method response variables.
        /// </summary>
        /// <returns>Sdk interface</returns>
        public static SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile ToResSdkIF(AppResExtGetLogFileNS.AppResExtGetLogFile input)
        {
            // Do serialize comparison part
            string[,] copyProperty = new string[4, 2]{
                { "AppResExtGetLogFile.Result", "ResGetLogFile.Result" },
                { "AppResExtGetLogFile.FileName", "ResGetLogFile.FileName" },
                { "AppResExtGetLogFile.theSignedForm", "ResGetLogFile.theSignedForm" },
                { "AppResExtGetLogFile.OutputFilePath", "ResGetLogFile.OutputFilePath" }
            };
            // Four rows map Result, FileName, theSignedForm and OutputFilePath; a member added to
            // the response must also get a row here or it comes back unset.
            SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile output = new SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile();
            CopyValue copyValue = new CopyValue();
            // Passed false because the source is the message type and the target is the sdk type,
            // the reverse of ToReqMessage.
            copyValue.CopyTo(false, copyProperty, input, output);

            return output;
        }
    }
}
