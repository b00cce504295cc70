/*
 * Maps each CcrCmdStatus value to a fixed English message. Any value without its own case gives
 * "Unknown Error", so the method never returns null.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public class HidCommandStatus
    {
        public string DecodeCmdStatus(CcrCmdStatus error)
        {
            string errorMsg;
            switch(error)
            {
                case CcrCmdStatus.Good:
                    errorMsg = "OK";
                    break;
                case CcrCmdStatus.BadResp:
                    errorMsg = "Command Response Returned not meet CCR Spec";
                    break;
                case CcrCmdStatus.NullCmd:
                    errorMsg = "Command not valid per CCR spec";
                    break;
                case CcrCmdStatus.NullResp:
                    errorMsg = "Command Response is Null!";
                    break;
                case CcrCmdStatus.EP1ChangeFailure:
                    errorMsg = "Failure When Changing EP1, Change did not take effect";
                    break;
                case CcrCmdStatus.ZeroResp:
                    errorMsg = "Response was all 0's";
                    break;
                case CcrCmdStatus.RespNotDecode:
                    errorMsg = "Command is not a decodable command";
                    break;
                default:
                    errorMsg = "Unknown Error";
                    break;
            }
            return errorMsg;
        }
    }
}
