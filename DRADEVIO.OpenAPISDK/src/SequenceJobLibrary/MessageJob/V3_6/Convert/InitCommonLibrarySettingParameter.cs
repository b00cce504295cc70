using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
using MessageJobV36 = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
    /// <summary>
    /// This class creates parameter of send by using data came from Sequence Job.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// This class creates parameter of send by using data came from Sequence Job.
        /// </summary>
        private InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// This method is converted ToMessage.
        /// </summary>
        /// <param name="input">SequenceJob parameter</param>
        /// <returns>converted parameter</returns>
        public static MessageJobV36.CommonLibrarySetting ToMessage(
            CommonLibrarySetting input)
        {
            // Each row pairs a source path in column 0 with a target path in column 1, and
            // CopyValue copies the value found at the source path into the message. Here both
            // paths are the same because the v3.6 type mirrors the sequence job type.
            string[,] parameterMapping = new string[2, 2];

            parameterMapping[0, 0] = "CommonLibrarySetting.LogInfo";
            parameterMapping[0, 1] = "CommonLibrarySetting.LogInfo";
            parameterMapping[1, 0] = "CommonLibrarySetting.CheckDataInfo";
            parameterMapping[1, 1] = "CommonLibrarySetting.CheckDataInfo";

            MessageJobV36.CommonLibrarySetting message = new MessageJobV36.CommonLibrarySetting();

            // The first argument passed to CopyTo is true for every converter in this folder, so
            // all of them use the same copy mode.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(
                true,
                parameterMapping,
                input,
                message);

            return message;
        }
    }
}
