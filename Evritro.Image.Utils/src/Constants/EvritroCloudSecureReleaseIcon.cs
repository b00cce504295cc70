/*
 * Declares a partial class with an empty public constructor.
 */
namespace Evritro.Image.Utils.Constants
{
    public partial class EvritroCloudSecureReleaseIcon
    {
        /// <summary>
        /// Sets no state, so new instances start with default field values.
        /// </summary>
        public EvritroCloudSecureReleaseIcon()
        {
        }
    }
}
