/*
 * Lists three kinds of value with Unknown first, so Unknown is the default.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes
{
    public enum CCREP1Type
    {
        Unknown, CardData, CommandReponse
    }
}
