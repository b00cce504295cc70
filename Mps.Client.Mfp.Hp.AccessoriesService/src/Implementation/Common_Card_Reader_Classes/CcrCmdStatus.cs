/*
 * Lists status codes for a reader command; Good is first and thus the default.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public enum CcrCmdStatus
    {
        Good, BadResp, NullCmd, NullResp, EP1ChangeFailure, ZeroResp, RespNotDecode
    }
}
