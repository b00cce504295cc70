/*
 * Given a flag, an accessory context id, four card types and an accessories proxy, answers with a
 * bool.
 */
using OXPd.Helpers;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    public interface IMfp24CardReaderHelper
    {
        bool ConfigureReaderIfNeeded(bool shouldConfigureReader, string accessoryContextId, string suppliedCardType1,
            string suppliedCardType2, string suppliedCardType3, string suppliedCardType4, IAccessoriesProxy accessoriesProxy);
    }
}
